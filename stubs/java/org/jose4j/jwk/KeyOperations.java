// Stand-in for the org.jose4j KeyOperations class that the JOSE4j bindings call: the "key_ops" values of RFC 7517 §4.3.
package org.jose4j.jwk;

public class KeyOperations {
    // Plain static fields: the bindings read and write them as fields.
    public static String SIGN = "sign";
    public static String VERIFY = "verify";
    public static String ENCRYPT = "encrypt";
    public static String DECRYPT = "decrypt";
    public static String WRAP_KEY = "wrapKey";
    public static String UNWRAP_KEY = "unwrapKey";
    public static String DERIVE_KEY = "deriveKey";
    public static String DERIVE_BITS = "deriveBits";

    public KeyOperations() {
    }
}
