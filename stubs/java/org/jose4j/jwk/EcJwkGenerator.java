// Stand-in for the org.jose4j EcJwkGenerator class that the JOSE4j bindings call: a new EC key pair on the given curve as an
// EllipticCurveJsonWebKey holding both the public and the private key.
package org.jose4j.jwk;

import java.security.KeyPair;
import java.security.SecureRandom;
import java.security.interfaces.ECPublicKey;
import java.security.spec.ECParameterSpec;

import org.jose4j.keys.EcKeyUtil;
import org.jose4j.lang.JoseException;

public class EcJwkGenerator {
    public EcJwkGenerator() {
    }

    public static EllipticCurveJsonWebKey generateJwk(ECParameterSpec spec) throws JoseException {
        return generateJwk(spec, null, null);
    }

    public static EllipticCurveJsonWebKey generateJwk(ECParameterSpec spec, String provider, SecureRandom secureRandom)
            throws JoseException {
        if (spec == null) throw new JoseException("No curve given for the EC key.");
        KeyPair kp = new EcKeyUtil(provider, secureRandom).generateKeyPair(spec);
        EllipticCurveJsonWebKey jwk = new EllipticCurveJsonWebKey((ECPublicKey) kp.getPublic());
        jwk.setPrivateKey(kp.getPrivate());
        return jwk;
    }
}
