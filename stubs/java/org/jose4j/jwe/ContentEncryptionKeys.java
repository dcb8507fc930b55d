// Stand-in for the org.jose4j ContentEncryptionKeys class that the JOSE4j bindings pass around: what a JWE key management
// algorithm produces when encrypting, the content encryption key and its encrypted form (empty for dir and ECDH-ES).
package org.jose4j.jwe;

public class ContentEncryptionKeys {
    private final byte[] contentEncryptionKey;
    private final byte[] encryptedKey;

    public ContentEncryptionKeys(byte[] contentEncryptionKey, byte[] encryptedKey) {
        this.contentEncryptionKey = contentEncryptionKey;
        this.encryptedKey = encryptedKey;
    }

    public byte[] getContentEncryptionKey() {
        return contentEncryptionKey;
    }

    public byte[] getEncryptedKey() {
        return encryptedKey;
    }
}
