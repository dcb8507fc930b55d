// Stand-in for the org.jose4j AesKeyWrapManagementAlgorithm class that the JOSE4j bindings call: JWE "alg" A128KW, A192KW,
// A256KW (RFC 7518 §4.4): the content encryption key wrapped with AES Key Wrap (RFC 3394, the JDK's "AESWrap").
package org.jose4j.jwe;

import java.security.Key;
import javax.crypto.SecretKey;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.AesKey;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public class AesKeyWrapManagementAlgorithm extends WrappingKeyManagementAlgorithm {
    private final int keyByteLength;

    public AesKeyWrapManagementAlgorithm(String alg, int keyByteLength) {
        super("AESWrap", alg);
        setKeyType("oct");
        setKeyPersuasion(KeyPersuasion.SYMMETRIC);
        this.keyByteLength = keyByteLength;
    }

    int getKeyByteLength() {
        return keyByteLength;
    }

    public void validateEncryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        validateKey(managementKey);
    }

    public void validateDecryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        validateKey(managementKey);
    }

    private void validateKey(Key managementKey) throws InvalidKeyException {
        JweHelp.symmetricKeyBytes(managementKey, keyByteLength, getAlgorithmIdentifier());
    }

    // The JCA's AESWrap takes only keys named "AES"; a symmetric key under another name (e.g. from an "oct" JWK) is renamed.
    private static Key asAesKey(Key key) {
        if (key instanceof SecretKey && !AesKey.ALGORITHM.equalsIgnoreCase(key.getAlgorithm()) && key.getEncoded() != null) {
            return new AesKey(key.getEncoded());
        }
        return key;
    }

    @Override
    protected ContentEncryptionKeys manageForEnc(Key managementKey, ContentEncryptionKeyDescriptor cekDesc,
            byte[] contentEncryptionKey, ProviderContext providerContext) throws JoseException {
        return super.manageForEnc(asAesKey(managementKey), cekDesc, contentEncryptionKey, providerContext);
    }

    @Override
    public CryptoPrimitive prepareForDecrypt(Key managementKey, Headers headers, ProviderContext providerContext)
            throws JoseException {
        return super.prepareForDecrypt(asAesKey(managementKey), headers, providerContext);
    }

    public boolean isAvailable() {
        return super.isAvailable() && CipherStrengthSupport.isAvailable(getJavaAlgorithm(), keyByteLength);
    }

    public static class Aes128 extends AesKeyWrapManagementAlgorithm {
        public Aes128() {
            super(KeyManagementAlgorithmIdentifiers.A128KW, 16);
        }
    }

    public static class Aes192 extends AesKeyWrapManagementAlgorithm {
        public Aes192() {
            super(KeyManagementAlgorithmIdentifiers.A192KW, 24);
        }
    }

    public static class Aes256 extends AesKeyWrapManagementAlgorithm {
        public Aes256() {
            super(KeyManagementAlgorithmIdentifiers.A256KW, 32);
        }
    }
}
