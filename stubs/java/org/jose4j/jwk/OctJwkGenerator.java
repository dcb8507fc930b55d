// Stand-in for the org.jose4j OctJwkGenerator class that the JOSE4j bindings call: a new random symmetric key of the given
// length in bits as an OctetSequenceJsonWebKey.
package org.jose4j.jwk;

import java.security.SecureRandom;

import org.jose4j.keys.AesKey;
import org.jose4j.lang.ByteUtil;

public class OctJwkGenerator {
    public OctJwkGenerator() {
    }

    public static OctetSequenceJsonWebKey generateJwk(int keyLengthInBits) {
        return generateJwk(keyLengthInBits, null);
    }

    public static OctetSequenceJsonWebKey generateJwk(int keyLengthInBits, SecureRandom secureRandom) {
        if (keyLengthInBits <= 0) throw new IllegalArgumentException("The key length must be positive: " + keyLengthInBits);
        byte[] bytes = ByteUtil.randomBytes(ByteUtil.byteLength(keyLengthInBits), secureRandom);
        return new OctetSequenceJsonWebKey(new AesKey(bytes));
    }
}
