// Stand-in for the org.jose4j HmacUsingShaAlgorithm class that the JOSE4j bindings call: JWS HS256/HS384/HS512 (RFC 7518 section 3.2) over javax.crypto.Mac.
package org.jose4j.jws;

import java.security.Key;
import java.security.MessageDigest;
import java.security.NoSuchAlgorithmException;
import java.security.NoSuchProviderException;
import javax.crypto.Mac;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public class HmacUsingShaAlgorithm extends AlgorithmInfo implements JsonWebSignatureAlgorithm {
    private final int minimumKeyLength;

    public HmacUsingShaAlgorithm(String id, String javaAlgo, int minimumKeyLength) {
        setAlgorithmIdentifier(id);
        setJavaAlgorithm(javaAlgo);
        setKeyPersuasion(KeyPersuasion.SYMMETRIC);
        setKeyType("oct");
        this.minimumKeyLength = minimumKeyLength;
    }

    public boolean verifySignature(byte[] signatureBytes, Key key, byte[] securedInputBytes, ProviderContext providerContext)
            throws JoseException {
        Mac mac = getInitializedMac(key, providerContext);
        byte[] expected = mac.doFinal(securedInputBytes);
        return signatureBytes != null && MessageDigest.isEqual(expected, signatureBytes);
    }

    public CryptoPrimitive prepareForSign(Key key, ProviderContext providerContext) throws JoseException {
        return new CryptoPrimitive(getInitializedMac(key, providerContext));
    }

    public byte[] sign(CryptoPrimitive cryptoPrimitive, byte[] securedInputBytes) {
        return cryptoPrimitive.getMac().doFinal(securedInputBytes);
    }

    public void validateSigningKey(Key key) throws InvalidKeyException {
        validateKey(key);
    }

    public void validateVerificationKey(Key key) throws InvalidKeyException {
        validateKey(key);
    }

    // RFC 7518 section 3.2: the key must be at least as long as the hash output.
    private void validateKey(Key key) throws InvalidKeyException {
        if (key == null) {
            throw new InvalidKeyException("Key cannot be null");
        }
        byte[] encoded = key.getEncoded();
        if (encoded != null && encoded.length * 8 < minimumKeyLength) {
            throw new InvalidKeyException("A key of the same size as the hash output (i.e. " + minimumKeyLength
                    + " bits for " + getAlgorithmIdentifier() + ") or larger MUST be used with the HMAC SHA algorithms "
                    + "but this key is only " + encoded.length * 8 + " bits");
        }
    }

    private Mac getInitializedMac(Key key, ProviderContext providerContext) throws JoseException {
        if (key == null) {
            throw new InvalidKeyException("Key cannot be null");
        }
        ProviderContext.Context ctx = providerContext == null ? null : providerContext.getSuppliedKeyProviderContext();
        String provider = ctx == null ? null : ctx.getMacProvider();
        Mac mac;
        try {
            mac = provider == null ? Mac.getInstance(getJavaAlgorithm()) : Mac.getInstance(getJavaAlgorithm(), provider);
        } catch (NoSuchAlgorithmException | NoSuchProviderException e) {
            throw new JoseException("Unable to get a MAC implementation of algorithm name: " + getJavaAlgorithm() + "; " + e, e);
        }
        try {
            mac.init(key);
        } catch (java.security.InvalidKeyException e) {
            throw new InvalidKeyException("The given key (algorithm=" + key.getAlgorithm() + ") is not valid for "
                    + getJavaAlgorithm() + ": " + e, e);
        }
        return mac;
    }

    public boolean isAvailable() {
        try {
            Mac.getInstance(getJavaAlgorithm());
            return true;
        } catch (NoSuchAlgorithmException e) {
            return false;
        }
    }

    public static class HmacSha256 extends HmacUsingShaAlgorithm {
        public HmacSha256() {
            super(AlgorithmIdentifiers.HMAC_SHA256, "HmacSHA256", 256);
        }
    }

    public static class HmacSha384 extends HmacUsingShaAlgorithm {
        public HmacSha384() {
            super(AlgorithmIdentifiers.HMAC_SHA384, "HmacSHA384", 384);
        }
    }

    public static class HmacSha512 extends HmacUsingShaAlgorithm {
        public HmacSha512() {
            super(AlgorithmIdentifiers.HMAC_SHA512, "HmacSHA512", 512);
        }
    }
}
