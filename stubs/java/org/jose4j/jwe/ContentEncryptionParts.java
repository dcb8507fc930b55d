// Stand-in for the org.jose4j ContentEncryptionParts class that the JOSE4j bindings pass around: the initialization
// vector, ciphertext and authentication tag of a JWE (RFC 7516 §5.1 steps 11-14).
package org.jose4j.jwe;

public class ContentEncryptionParts {
    private final byte[] iv;
    private final byte[] ciphertext;
    private final byte[] authenticationTag;

    public ContentEncryptionParts(byte[] iv, byte[] ciphertext, byte[] authenticationTag) {
        this.iv = iv;
        this.ciphertext = ciphertext;
        this.authenticationTag = authenticationTag;
    }

    public byte[] getIv() {
        return iv;
    }

    public byte[] getCiphertext() {
        return ciphertext;
    }

    public byte[] getAuthenticationTag() {
        return authenticationTag;
    }
}
