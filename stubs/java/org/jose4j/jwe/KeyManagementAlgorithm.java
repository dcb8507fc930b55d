// Stand-in for the org.jose4j KeyManagementAlgorithm interface that the JOSE4j bindings call: a JWE "alg" algorithm
// (RFC 7518 §4) that makes or recovers the content encryption key from the caller's management key.
package org.jose4j.jwe;

import java.security.Key;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.Algorithm;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public interface KeyManagementAlgorithm extends Algorithm {
    // Restated from Algorithm so that a JNI lookup on this interface finds them directly.
    String getJavaAlgorithm();

    String getAlgorithmIdentifier();

    KeyPersuasion getKeyPersuasion();

    String getKeyType();

    boolean isAvailable();

    // May add header parameters (epk, iv/tag, p2s/p2c); cekOverride, when not null, is the content encryption key to use.
    ContentEncryptionKeys manageForEncrypt(Key managementKey, ContentEncryptionKeyDescriptor cekDesc, Headers headers,
            byte[] cekOverride, ProviderContext providerContext) throws JoseException;

    CryptoPrimitive prepareForDecrypt(Key managementKey, Headers headers, ProviderContext providerContext) throws JoseException;

    Key manageForDecrypt(CryptoPrimitive cryptoPrimitive, byte[] encryptedKey, ContentEncryptionKeyDescriptor cekDesc,
            Headers headers, ProviderContext providerContext) throws JoseException;

    void validateEncryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException;

    void validateDecryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException;
}
