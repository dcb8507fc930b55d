// Stand-in for the org.jose4j ContentEncryptionAlgorithmIdentifiers class that the JOSE4j bindings call: the JWE "enc" names of RFC 7518 §5.1.
package org.jose4j.jwe;

public class ContentEncryptionAlgorithmIdentifiers {
    public static final String AES_128_CBC_HMAC_SHA_256 = "A128CBC-HS256";
    public static final String AES_192_CBC_HMAC_SHA_384 = "A192CBC-HS384";
    public static final String AES_256_CBC_HMAC_SHA_512 = "A256CBC-HS512";
    public static final String AES_128_GCM = "A128GCM";
    public static final String AES_192_GCM = "A192GCM";
    public static final String AES_256_GCM = "A256GCM";

    public ContentEncryptionAlgorithmIdentifiers() {
    }
}
