// Stand-in for the org.jose4j AesKey class that the JOSE4j bindings call: raw key bytes as a SecretKeySpec for "AES".
package org.jose4j.keys;

import javax.crypto.spec.SecretKeySpec;

public class AesKey extends SecretKeySpec {
    public static final String ALGORITHM = "AES";

    public AesKey(byte[] bytes) {
        super(bytes, ALGORITHM);
    }

    public String toString() {
        return getEncoded().length * 8 + " bit " + ALGORITHM + " key";
    }
}
