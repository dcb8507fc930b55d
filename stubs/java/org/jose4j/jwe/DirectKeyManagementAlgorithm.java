// Stand-in for the org.jose4j DirectKeyManagementAlgorithm class that the JOSE4j bindings call: JWE "alg":"dir"
// (RFC 7518 §4.5): the shared symmetric key is the content encryption key, and the JWE Encrypted Key is empty.
package org.jose4j.jwe;

import java.security.Key;
import java.util.Arrays;
import javax.crypto.spec.SecretKeySpec;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public class DirectKeyManagementAlgorithm extends AlgorithmInfo implements KeyManagementAlgorithm {
    public DirectKeyManagementAlgorithm() {
        setAlgorithmIdentifier(KeyManagementAlgorithmIdentifiers.DIRECT);
        setKeyPersuasion(KeyPersuasion.SYMMETRIC);
        setKeyType("oct");
    }

    public ContentEncryptionKeys manageForEncrypt(Key managementKey, ContentEncryptionKeyDescriptor cekDesc, Headers headers,
            byte[] cekOverride, ProviderContext providerContext) throws JoseException {
        byte[] cek = JweHelp.symmetricKeyBytes(managementKey, 0, getAlgorithmIdentifier());
        if (cekOverride != null && !Arrays.equals(cekOverride, cek)) {
            throw new InvalidKeyException("With " + getAlgorithmIdentifier() + " the content encryption key is the given key;"
                    + " a different one cannot be set.");
        }
        return new ContentEncryptionKeys(cek, ByteUtil.EMPTY_BYTES);
    }

    public CryptoPrimitive prepareForDecrypt(Key managementKey, Headers headers, ProviderContext providerContext)
            throws JoseException {
        JweHelp.notNull(managementKey);
        return new CryptoPrimitive(managementKey);
    }

    public Key manageForDecrypt(CryptoPrimitive cryptoPrimitive, byte[] encryptedKey, ContentEncryptionKeyDescriptor cekDesc,
            Headers headers, ProviderContext providerContext) throws JoseException {
        // RFC 7516 §5.2 step 10: with direct encryption the JWE Encrypted Key must be empty.
        if (encryptedKey != null && encryptedKey.length > 0) {
            throw new JoseException("An empty JWE Encrypted Key is expected with " + getAlgorithmIdentifier() + " but it was "
                    + encryptedKey.length + " bytes.");
        }
        byte[] cek = JweHelp.symmetricKeyBytes(cryptoPrimitive.getKey(), 0, getAlgorithmIdentifier());
        return new SecretKeySpec(cek, cekDesc.getContentEncryptionKeyAlgorithm());
    }

    public void validateEncryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        validateKey(managementKey, contentEncryptionAlg);
    }

    public void validateDecryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        validateKey(managementKey, contentEncryptionAlg);
    }

    private void validateKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        int expected = contentEncryptionAlg == null ? 0
                : contentEncryptionAlg.getContentEncryptionKeyDescriptor().getContentEncryptionKeyByteLength();
        JweHelp.symmetricKeyBytes(managementKey, expected, getAlgorithmIdentifier()
                + (contentEncryptionAlg == null ? "" : " with " + contentEncryptionAlg.getAlgorithmIdentifier()));
    }

    public boolean isAvailable() {
        return true;
    }
}
