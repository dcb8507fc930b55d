// Stand-in for the org.jose4j AesGcmContentEncryptionAlgorithm class that the JOSE4j bindings call: JWE "enc" A128GCM,
// A192GCM, A256GCM (RFC 7518 §5.3): AES/GCM/NoPadding, 96 bit IV, 128 bit tag, the JWE AAD as GCM additional data.
package org.jose4j.jwe;

import javax.crypto.Cipher;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.AesKey;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public class AesGcmContentEncryptionAlgorithm extends AlgorithmInfo implements ContentEncryptionAlgorithm {
    private static final int IV_BYTE_LENGTH = 12;
    private static final int TAG_BYTE_LENGTH = 16;

    private final ContentEncryptionKeyDescriptor contentEncryptionKeyDescriptor;
    private final SimpleAeadCipher simpleAeadCipher;

    public AesGcmContentEncryptionAlgorithm(String alg, int keyBitLength) {
        setAlgorithmIdentifier(alg);
        setJavaAlgorithm(SimpleAeadCipher.GCM_TRANSFORMATION_NAME);
        setKeyPersuasion(KeyPersuasion.SYMMETRIC);
        setKeyType("oct");
        contentEncryptionKeyDescriptor = new ContentEncryptionKeyDescriptor(ByteUtil.byteLength(keyBitLength), AesKey.ALGORITHM);
        simpleAeadCipher = new SimpleAeadCipher(getJavaAlgorithm(), TAG_BYTE_LENGTH);
    }

    public ContentEncryptionKeyDescriptor getContentEncryptionKeyDescriptor() {
        return contentEncryptionKeyDescriptor;
    }

    public ContentEncryptionParts encrypt(byte[] plaintext, byte[] aad, byte[] contentEncryptionKey, Headers headers,
            byte[] ivOverride, ProviderContext providerContext) throws JoseException {
        byte[] iv = ivOverride != null ? ivOverride : JweHelp.randomBytes(IV_BYTE_LENGTH, providerContext);
        return encrypt(plaintext, aad, contentEncryptionKey, iv, JweHelp.context(providerContext, false).getCipherProvider());
    }

    public ContentEncryptionParts encrypt(byte[] plaintext, byte[] aad, byte[] contentEncryptionKey, byte[] iv, String provider)
            throws JoseException {
        AesKey key = new AesKey(checkKey(contentEncryptionKey));
        SimpleAeadCipher.CipherOutput out = simpleAeadCipher.encrypt(key, iv, plaintext, aad, provider);
        return new ContentEncryptionParts(iv, out.getCiphertext(), out.getTag());
    }

    public byte[] decrypt(ContentEncryptionParts contentEncryptionParts, byte[] aad, byte[] contentEncryptionKey, Headers headers,
            ProviderContext providerContext) throws JoseException {
        AesKey key = new AesKey(checkKey(contentEncryptionKey));
        String provider = JweHelp.context(providerContext, false).getCipherProvider();
        Cipher cipher = simpleAeadCipher.getInitialisedCipher(key, contentEncryptionParts.getIv(), Cipher.DECRYPT_MODE, provider);
        return simpleAeadCipher.decrypt(contentEncryptionParts.getCiphertext(), contentEncryptionParts.getAuthenticationTag(), aad, cipher);
    }

    private byte[] checkKey(byte[] contentEncryptionKey) throws InvalidKeyException {
        int expected = contentEncryptionKeyDescriptor.getContentEncryptionKeyByteLength();
        if (contentEncryptionKey == null || contentEncryptionKey.length != expected) {
            throw new InvalidKeyException("Invalid key for " + getAlgorithmIdentifier() + ": expected "
                    + ByteUtil.bitLength(expected) + " bits but was "
                    + (contentEncryptionKey == null ? "null" : ByteUtil.bitLength(contentEncryptionKey) + " bits") + ".");
        }
        return contentEncryptionKey;
    }

    public boolean isAvailable() {
        return simpleAeadCipher.isAvailable(log, contentEncryptionKeyDescriptor.getContentEncryptionKeyByteLength(),
                IV_BYTE_LENGTH, getAlgorithmIdentifier());
    }

    public static class Aes128Gcm extends AesGcmContentEncryptionAlgorithm {
        public Aes128Gcm() {
            super(ContentEncryptionAlgorithmIdentifiers.AES_128_GCM, 128);
        }
    }

    public static class Aes192Gcm extends AesGcmContentEncryptionAlgorithm {
        public Aes192Gcm() {
            super(ContentEncryptionAlgorithmIdentifiers.AES_192_GCM, 192);
        }
    }

    public static class Aes256Gcm extends AesGcmContentEncryptionAlgorithm {
        public Aes256Gcm() {
            super(ContentEncryptionAlgorithmIdentifiers.AES_256_GCM, 256);
        }
    }
}
