// Stand-in for the org.jose4j AesGcmKeyEncryptionAlgorithm class that the JOSE4j bindings call: JWE "alg" A128GCMKW,
// A192GCMKW, A256GCMKW (RFC 7518 §4.7): the content encryption key encrypted with AES-GCM, its 96 bit IV and 128 bit tag
// carried in the "iv" and "tag" header parameters.
package org.jose4j.jwe;

import java.security.Key;
import javax.crypto.Cipher;
import javax.crypto.SecretKey;
import javax.crypto.spec.SecretKeySpec;
import org.jose4j.base64url.Base64Url;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwx.HeaderParameterNames;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.AesKey;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public class AesGcmKeyEncryptionAlgorithm extends AlgorithmInfo implements KeyManagementAlgorithm {
    private static final int IV_BYTE_LENGTH = 12;
    private static final int TAG_BYTE_LENGTH = 16;

    private final int keyByteLength;
    private final SimpleAeadCipher simpleAeadCipher;

    public AesGcmKeyEncryptionAlgorithm(String alg, int keyByteLength) {
        setAlgorithmIdentifier(alg);
        setJavaAlgorithm(SimpleAeadCipher.GCM_TRANSFORMATION_NAME);
        setKeyPersuasion(KeyPersuasion.SYMMETRIC);
        setKeyType("oct");
        this.keyByteLength = keyByteLength;
        this.simpleAeadCipher = new SimpleAeadCipher(getJavaAlgorithm(), TAG_BYTE_LENGTH);
    }

    public ContentEncryptionKeys manageForEncrypt(Key managementKey, ContentEncryptionKeyDescriptor cekDesc, Headers headers,
            byte[] cekOverride, ProviderContext providerContext) throws JoseException {
        byte[] cek = cekOverride != null ? cekOverride
                : JweHelp.randomBytes(cekDesc.getContentEncryptionKeyByteLength(), providerContext);
        byte[] iv = JweHelp.randomBytes(IV_BYTE_LENGTH, providerContext);
        String provider = JweHelp.context(providerContext, true).getCipherProvider();
        SimpleAeadCipher.CipherOutput out = simpleAeadCipher.encrypt(aesKey(managementKey), iv, cek, null, provider);
        headers.setStringHeaderValue(HeaderParameterNames.INITIALIZATION_VECTOR, Base64Url.encode(iv));
        headers.setStringHeaderValue(HeaderParameterNames.AUTHENTICATION_TAG, Base64Url.encode(out.getTag()));
        return new ContentEncryptionKeys(cek, out.getCiphertext());
    }

    public CryptoPrimitive prepareForDecrypt(Key managementKey, Headers headers, ProviderContext providerContext)
            throws JoseException {
        byte[] iv = Base64Url.decode(requiredHeader(headers, HeaderParameterNames.INITIALIZATION_VECTOR));
        String provider = JweHelp.context(providerContext, true).getCipherProvider();
        return new CryptoPrimitive(simpleAeadCipher.getInitialisedCipher(aesKey(managementKey), iv, Cipher.DECRYPT_MODE, provider));
    }

    public Key manageForDecrypt(CryptoPrimitive cryptoPrimitive, byte[] encryptedKey, ContentEncryptionKeyDescriptor cekDesc,
            Headers headers, ProviderContext providerContext) throws JoseException {
        byte[] tag = Base64Url.decode(requiredHeader(headers, HeaderParameterNames.AUTHENTICATION_TAG));
        byte[] cek = simpleAeadCipher.decrypt(encryptedKey, tag, null, cryptoPrimitive.getCipher());
        if (cek.length != cekDesc.getContentEncryptionKeyByteLength()) {
            throw new JoseException("The decrypted content encryption key is " + cek.length + " bytes but "
                    + cekDesc.getContentEncryptionKeyByteLength() + " bytes are needed.");
        }
        return new SecretKeySpec(cek, cekDesc.getContentEncryptionKeyAlgorithm());
    }

    private static String requiredHeader(Headers headers, String name) throws JoseException {
        String value = headers.getStringHeaderValue(name);
        if (value == null) {
            throw new JoseException("The \"" + name + "\" header parameter is missing.");
        }
        return value;
    }

    private static Key aesKey(Key key) throws InvalidKeyException {
        JweHelp.notNull(key);
        if (key instanceof SecretKey && !AesKey.ALGORITHM.equalsIgnoreCase(key.getAlgorithm()) && key.getEncoded() != null) {
            return new AesKey(key.getEncoded());
        }
        return key;
    }

    public void validateEncryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        JweHelp.symmetricKeyBytes(managementKey, keyByteLength, getAlgorithmIdentifier());
    }

    public void validateDecryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        JweHelp.symmetricKeyBytes(managementKey, keyByteLength, getAlgorithmIdentifier());
    }

    public boolean isAvailable() {
        return simpleAeadCipher.isAvailable(log, keyByteLength, IV_BYTE_LENGTH, getAlgorithmIdentifier());
    }

    public static class Aes128Gcm extends AesGcmKeyEncryptionAlgorithm {
        public Aes128Gcm() {
            super(KeyManagementAlgorithmIdentifiers.A128GCMKW, ByteUtil.byteLength(128));
        }
    }

    public static class Aes192Gcm extends AesGcmKeyEncryptionAlgorithm {
        public Aes192Gcm() {
            super(KeyManagementAlgorithmIdentifiers.A192GCMKW, ByteUtil.byteLength(192));
        }
    }

    public static class Aes256Gcm extends AesGcmKeyEncryptionAlgorithm {
        public Aes256Gcm() {
            super(KeyManagementAlgorithmIdentifiers.A256GCMKW, ByteUtil.byteLength(256));
        }
    }
}
