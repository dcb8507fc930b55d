// Stand-in for the org.jose4j RsaJwkGenerator class that the JOSE4j bindings call: a new RSA key pair as an RsaJsonWebKey
// holding both the public and the private key.
package org.jose4j.jwk;

import java.security.KeyPair;
import java.security.SecureRandom;
import java.security.interfaces.RSAPublicKey;

import org.jose4j.keys.RsaKeyUtil;
import org.jose4j.lang.JoseException;

public class RsaJwkGenerator {
    public RsaJwkGenerator() {
    }

    public static RsaJsonWebKey generateJwk(int bits) throws JoseException {
        return generateJwk(bits, null, null);
    }

    public static RsaJsonWebKey generateJwk(int bits, String provider, SecureRandom secureRandom) throws JoseException {
        KeyPair kp = new RsaKeyUtil(provider, secureRandom).generateKeyPair(bits);
        RsaJsonWebKey jwk = new RsaJsonWebKey((RSAPublicKey) kp.getPublic());
        jwk.setPrivateKey(kp.getPrivate());
        return jwk;
    }
}
