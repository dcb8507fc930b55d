// Stand-in for the org.jose4j ContentEncryptionAlgorithm interface that the JOSE4j bindings call: a JWE "enc" algorithm
// (RFC 7518 §5) that encrypts and decrypts the plaintext with a content encryption key and the additional authenticated data.
package org.jose4j.jwe;

import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.Algorithm;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.JoseException;

public interface ContentEncryptionAlgorithm extends Algorithm {
    // Restated from Algorithm so that a JNI lookup on this interface finds them directly.
    String getJavaAlgorithm();

    String getAlgorithmIdentifier();

    KeyPersuasion getKeyPersuasion();

    String getKeyType();

    boolean isAvailable();

    ContentEncryptionKeyDescriptor getContentEncryptionKeyDescriptor();

    // ivOverride may be null: the algorithm then makes a random IV.
    ContentEncryptionParts encrypt(byte[] plaintext, byte[] aad, byte[] contentEncryptionKey, Headers headers,
            byte[] ivOverride, ProviderContext providerContext) throws JoseException;

    byte[] decrypt(ContentEncryptionParts contentEncryptionParts, byte[] aad, byte[] contentEncryptionKey, Headers headers,
            ProviderContext providerContext) throws JoseException;
}
