// Stand-in for the org.jose4j EcKeyUtil class that the JOSE4j bindings call: elliptic curve keys from their numbers (the public
// point is checked to lie on the curve), key pair generation and PEM, through the JCA (optionally a named provider and a
// given SecureRandom). Curves by JOSE name: EllipticCurves.
package org.jose4j.keys;

import java.math.BigInteger;
import java.security.GeneralSecurityException;
import java.security.KeyFactory;
import java.security.KeyPair;
import java.security.KeyPairGenerator;
import java.security.PublicKey;
import java.security.SecureRandom;
import java.security.interfaces.ECPrivateKey;
import java.security.interfaces.ECPublicKey;
import java.security.spec.ECParameterSpec;
import java.security.spec.ECPoint;
import java.security.spec.ECPrivateKeySpec;
import java.security.spec.ECPublicKeySpec;

import org.jose4j.lang.JoseException;

public class EcKeyUtil {
    public static final String EC = "EC";

    private final String provider;
    private final SecureRandom secureRandom;

    public EcKeyUtil() {
        this(null, null);
    }

    public EcKeyUtil(String provider, SecureRandom secureRandom) {
        this.provider = provider;
        this.secureRandom = secureRandom;
    }

    protected KeyFactory getKeyFactory() throws JoseException {
        return KeyUtilHelp.keyFactory(EC, provider);
    }

    protected KeyPairGenerator getKeyPairGenerator() throws JoseException {
        return KeyUtilHelp.keyPairGenerator(EC, provider);
    }

    public boolean isAvailable() {
        try {
            getKeyFactory();
            getKeyPairGenerator();
            return EllipticCurves.getCurveNames().length > 0;
        } catch (JoseException e) {
            return false;
        }
    }

    public static String pemEncode(PublicKey publicKey) {
        return KeyUtilHelp.pemEncode(publicKey);
    }

    public PublicKey fromPemEncoded(String pem) throws JoseException {
        return KeyUtilHelp.fromPem(pem, getKeyFactory());
    }

    public KeyPair generateKeyPair(ECParameterSpec spec) throws JoseException {
        KeyPairGenerator kpg = getKeyPairGenerator();
        try {
            if (secureRandom == null) kpg.initialize(spec);
            else kpg.initialize(spec, secureRandom);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to create an EC key pair: " + e, e);
        }
        return kpg.generateKeyPair();
    }

    public ECPrivateKey privateKey(BigInteger d, ECParameterSpec spec) throws JoseException {
        try {
            return (ECPrivateKey) getKeyFactory().generatePrivate(new ECPrivateKeySpec(d, spec));
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Invalid EC private key: " + e, e);
        }
    }

    public ECPublicKey publicKey(BigInteger x, BigInteger y, ECParameterSpec spec) throws JoseException {
        if (spec == null || !EllipticCurves.isOnCurve(x, y, spec)) {
            throw new JoseException("Invalid EC public key: the point (x, y) is not on the curve");
        }
        try {
            return (ECPublicKey) getKeyFactory().generatePublic(new ECPublicKeySpec(new ECPoint(x, y), spec));
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Invalid EC public key: " + e, e);
        }
    }
}
