// Stand-in for the org.jose4j ContentEncryptionKeyDescriptor class that the JOSE4j bindings pass around: the size and
// JCA algorithm name of the content encryption key a JWE "enc" algorithm needs.
package org.jose4j.jwe;

public class ContentEncryptionKeyDescriptor {
    private final int contentEncryptionKeyByteLength;
    private final String contentEncryptionKeyAlgorithm;

    public ContentEncryptionKeyDescriptor(int contentEncryptionKeyByteLength, String contentEncryptionKeyAlgorithm) {
        this.contentEncryptionKeyByteLength = contentEncryptionKeyByteLength;
        this.contentEncryptionKeyAlgorithm = contentEncryptionKeyAlgorithm;
    }

    public int getContentEncryptionKeyByteLength() {
        return contentEncryptionKeyByteLength;
    }

    public String getContentEncryptionKeyAlgorithm() {
        return contentEncryptionKeyAlgorithm;
    }
}
