// Stand-in for the org.jose4j AesCbcHmacSha2ContentEncryptionAlgorithm class that the JOSE4j bindings call: JWE "enc"
// A128CBC-HS256, A192CBC-HS384, A256CBC-HS512 (RFC 7518 §5.2): AES/CBC/PKCS5Padding with ENC_KEY (second half of the
// key), authenticated by HMAC with MAC_KEY (first half) over AAD || IV || ciphertext || AL, truncated to the tag length.
package org.jose4j.jwe;

import java.security.GeneralSecurityException;
import javax.crypto.BadPaddingException;
import javax.crypto.Cipher;
import javax.crypto.Mac;
import javax.crypto.spec.IvParameterSpec;
import javax.crypto.spec.SecretKeySpec;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmAvailability;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.AesKey;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.IntegrityException;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;
import org.jose4j.mac.MacUtil;

public class AesCbcHmacSha2ContentEncryptionAlgorithm extends AlgorithmInfo implements ContentEncryptionAlgorithm {
    public static final int IV_BYTE_LENGTH = 16;

    private final String hmacJavaAlgorithm;
    private final int tagTruncationLength;
    private final ContentEncryptionKeyDescriptor contentEncryptionKeyDescriptor;

    public AesCbcHmacSha2ContentEncryptionAlgorithm(String alg, int cekByteLen, String javaHmacAlg, int tagTruncationLength) {
        setAlgorithmIdentifier(alg);
        setJavaAlgorithm("AES/CBC/PKCS5Padding");
        setKeyPersuasion(KeyPersuasion.SYMMETRIC);
        setKeyType("oct");
        this.hmacJavaAlgorithm = javaHmacAlg;
        this.tagTruncationLength = tagTruncationLength;
        this.contentEncryptionKeyDescriptor = new ContentEncryptionKeyDescriptor(cekByteLen, AesKey.ALGORITHM);
    }

    public String getHmacJavaAlgorithm() {
        return hmacJavaAlgorithm;
    }

    public int getTagTruncationLength() {
        return tagTruncationLength;
    }

    public ContentEncryptionKeyDescriptor getContentEncryptionKeyDescriptor() {
        return contentEncryptionKeyDescriptor;
    }

    public ContentEncryptionParts encrypt(byte[] plaintext, byte[] aad, byte[] contentEncryptionKey, Headers headers,
            byte[] ivOverride, ProviderContext providerContext) throws JoseException {
        checkKey(contentEncryptionKey);
        byte[] iv = ivOverride != null ? ivOverride : JweHelp.randomBytes(IV_BYTE_LENGTH, providerContext);
        ProviderContext.Context ctx = JweHelp.context(providerContext, false);
        Cipher cipher = initCipher(Cipher.ENCRYPT_MODE, contentEncryptionKey, iv, ctx.getCipherProvider());
        byte[] ciphertext;
        try {
            ciphertext = cipher.doFinal(plaintext == null ? ByteUtil.EMPTY_BYTES : plaintext);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to encrypt with " + getJavaAlgorithm() + ": " + e, e);
        }
        byte[] tag = tag(contentEncryptionKey, aad, iv, ciphertext, ctx.getMacProvider());
        return new ContentEncryptionParts(iv, ciphertext, tag);
    }

    public byte[] decrypt(ContentEncryptionParts contentEncryptionParts, byte[] aad, byte[] contentEncryptionKey, Headers headers,
            ProviderContext providerContext) throws JoseException {
        checkKey(contentEncryptionKey);
        ProviderContext.Context ctx = JweHelp.context(providerContext, false);
        byte[] iv = contentEncryptionParts.getIv();
        byte[] ciphertext = contentEncryptionParts.getCiphertext();
        byte[] expected = tag(contentEncryptionKey, aad, iv, ciphertext, ctx.getMacProvider());
        // The tag is checked before anything is decrypted (RFC 7518 §5.2.2.2).
        if (!ByteUtil.secureEquals(expected, contentEncryptionParts.getAuthenticationTag())) {
            throw new IntegrityException("Authentication tag check failed for " + getAlgorithmIdentifier() + ".");
        }
        if (iv == null || iv.length != IV_BYTE_LENGTH) {
            throw new JoseException("The IV for " + getAlgorithmIdentifier() + " must be " + IV_BYTE_LENGTH + " bytes.");
        }
        Cipher cipher = initCipher(Cipher.DECRYPT_MODE, contentEncryptionKey, iv, ctx.getCipherProvider());
        try {
            return cipher.doFinal(ciphertext);
        } catch (BadPaddingException e) {
            throw new IntegrityException("Unable to decrypt with " + getJavaAlgorithm() + ": " + e, e);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to decrypt with " + getJavaAlgorithm() + ": " + e, e);
        }
    }

    private Cipher initCipher(int mode, byte[] contentEncryptionKey, byte[] iv, String provider) throws JoseException {
        Cipher cipher = CipherUtil.getCipher(getJavaAlgorithm(), provider);
        AesKey encKey = new AesKey(ByteUtil.rightHalf(contentEncryptionKey));
        try {
            cipher.init(mode, encKey, new IvParameterSpec(iv));
        } catch (java.security.InvalidKeyException e) {
            throw new InvalidKeyException("Invalid key for " + getJavaAlgorithm() + ": " + e, e);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to initialise " + getJavaAlgorithm() + ": " + e, e);
        }
        return cipher;
    }

    // HMAC(MAC_KEY, AAD || IV || ciphertext || AL), first tagTruncationLength bytes; AL is the AAD bit length, 64 bit big-endian.
    private byte[] tag(byte[] contentEncryptionKey, byte[] aad, byte[] iv, byte[] ciphertext, String provider) throws JoseException {
        byte[] a = aad == null ? ByteUtil.EMPTY_BYTES : aad;
        Mac mac = MacUtil.getInitializedMac(hmacJavaAlgorithm, new SecretKeySpec(ByteUtil.leftHalf(contentEncryptionKey),
                hmacJavaAlgorithm), provider);
        mac.update(a);
        mac.update(iv == null ? ByteUtil.EMPTY_BYTES : iv);
        mac.update(ciphertext == null ? ByteUtil.EMPTY_BYTES : ciphertext);
        mac.update(ByteUtil.getBytes((long) a.length * 8));
        return ByteUtil.subArray(mac.doFinal(), 0, tagTruncationLength);
    }

    private void checkKey(byte[] contentEncryptionKey) throws InvalidKeyException {
        int expected = contentEncryptionKeyDescriptor.getContentEncryptionKeyByteLength();
        if (contentEncryptionKey == null || contentEncryptionKey.length != expected) {
            throw new InvalidKeyException("Invalid key for " + getAlgorithmIdentifier() + ": expected "
                    + ByteUtil.bitLength(expected) + " bits but was "
                    + (contentEncryptionKey == null ? "null" : ByteUtil.bitLength(contentEncryptionKey) + " bits") + ".");
        }
    }

    public boolean isAvailable() {
        int aesKeyByteLength = contentEncryptionKeyDescriptor.getContentEncryptionKeyByteLength() / 2;
        return CipherStrengthSupport.isAvailable(AesKey.ALGORITHM, aesKeyByteLength)
                && AlgorithmAvailability.isAvailable("Cipher", getJavaAlgorithm())
                && AlgorithmAvailability.isAvailable("Mac", hmacJavaAlgorithm);
    }

    public static class Aes128CbcHmacSha256 extends AesCbcHmacSha2ContentEncryptionAlgorithm {
        public Aes128CbcHmacSha256() {
            super(ContentEncryptionAlgorithmIdentifiers.AES_128_CBC_HMAC_SHA_256, 32, MacUtil.HMAC_SHA256, 16);
        }
    }

    public static class Aes192CbcHmacSha384 extends AesCbcHmacSha2ContentEncryptionAlgorithm {
        public Aes192CbcHmacSha384() {
            super(ContentEncryptionAlgorithmIdentifiers.AES_192_CBC_HMAC_SHA_384, 48, MacUtil.HMAC_SHA384, 24);
        }
    }

    public static class Aes256CbcHmacSha512 extends AesCbcHmacSha2ContentEncryptionAlgorithm {
        public Aes256CbcHmacSha512() {
            super(ContentEncryptionAlgorithmIdentifiers.AES_256_CBC_HMAC_SHA_512, 64, MacUtil.HMAC_SHA512, 32);
        }
    }
}
