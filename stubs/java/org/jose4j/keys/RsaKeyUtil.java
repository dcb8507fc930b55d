// Stand-in for the org.jose4j RsaKeyUtil class that the JOSE4j bindings call: RSA keys (RFC 8017) from their numbers,
// key pair generation and PEM, through the JCA (optionally a named provider and a given SecureRandom).
package org.jose4j.keys;

import java.math.BigInteger;
import java.security.GeneralSecurityException;
import java.security.KeyFactory;
import java.security.KeyPair;
import java.security.KeyPairGenerator;
import java.security.PublicKey;
import java.security.SecureRandom;
import java.security.interfaces.RSAPrivateKey;
import java.security.interfaces.RSAPublicKey;
import java.security.spec.KeySpec;
import java.security.spec.RSAPrivateCrtKeySpec;
import java.security.spec.RSAPrivateKeySpec;
import java.security.spec.RSAPublicKeySpec;

import org.jose4j.lang.JoseException;

public class RsaKeyUtil {
    public static final String RSA = "RSA";

    private final String provider;
    private final SecureRandom secureRandom;

    public RsaKeyUtil() {
        this(null, null);
    }

    public RsaKeyUtil(String provider, SecureRandom secureRandom) {
        this.provider = provider;
        this.secureRandom = secureRandom;
    }

    protected KeyFactory getKeyFactory() throws JoseException {
        return KeyUtilHelp.keyFactory(RSA, provider);
    }

    protected KeyPairGenerator getKeyPairGenerator() throws JoseException {
        return KeyUtilHelp.keyPairGenerator(RSA, provider);
    }

    public boolean isAvailable() {
        try {
            getKeyFactory();
            getKeyPairGenerator();
            return true;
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

    public KeyPair generateKeyPair(int bits) throws JoseException {
        KeyPairGenerator kpg = getKeyPairGenerator();
        try {
            if (secureRandom == null) kpg.initialize(bits);
            else kpg.initialize(bits, secureRandom);
        } catch (RuntimeException e) {
            throw new JoseException("Unable to create an RSA key pair of " + bits + " bits: " + e, e);
        }
        return kpg.generateKeyPair();
    }

    public RSAPublicKey publicKey(BigInteger modulus, BigInteger publicExponent) throws JoseException {
        try {
            return (RSAPublicKey) getKeyFactory().generatePublic(new RSAPublicKeySpec(modulus, publicExponent));
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Invalid RSA public key: " + e, e);
        }
    }

    public RSAPrivateKey privateKey(BigInteger modulus, BigInteger privateExponent) throws JoseException {
        return getRsaPrivateKey(new RSAPrivateKeySpec(modulus, privateExponent));
    }

    // The CRT form: n, e, d, p, q, dp, dq, qi.
    public RSAPrivateKey privateKey(BigInteger modulus, BigInteger publicExponent, BigInteger privateExponent,
            BigInteger primeP, BigInteger primeQ, BigInteger primeExponentP, BigInteger primeExponentQ,
            BigInteger crtCoefficient) throws JoseException {
        return getRsaPrivateKey(new RSAPrivateCrtKeySpec(modulus, publicExponent, privateExponent, primeP, primeQ,
                primeExponentP, primeExponentQ, crtCoefficient));
    }

    public RSAPrivateKey getRsaPrivateKey(RSAPrivateKeySpec keySpec) throws JoseException {
        return (RSAPrivateKey) generatePrivate(keySpec);
    }

    private java.security.PrivateKey generatePrivate(KeySpec spec) throws JoseException {
        try {
            return getKeyFactory().generatePrivate(spec);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Invalid RSA private key: " + e, e);
        }
    }
}
