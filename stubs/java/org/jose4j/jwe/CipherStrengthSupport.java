// Stand-in for the org.jose4j CipherStrengthSupport class that the JOSE4j bindings call: whether the JCA policy lets a
// cipher algorithm exists and may use keys of a given size (Cipher.getMaxAllowedKeyLength).
package org.jose4j.jwe;

import java.security.NoSuchAlgorithmException;
import javax.crypto.Cipher;
import org.jose4j.jwa.AlgorithmAvailability;

public class CipherStrengthSupport {
    public CipherStrengthSupport() {
    }

    public static boolean isAvailable(String algorithm, int keyByteLength) {
        try {
            // getMaxAllowedKeyLength answers for any name, so the cipher itself must also exist.
            return keyByteLength >= 0 && (long) keyByteLength * 8 <= Cipher.getMaxAllowedKeyLength(algorithm)
                    && AlgorithmAvailability.isAvailable("Cipher", algorithm);
        } catch (NoSuchAlgorithmException | RuntimeException e) {
            return false;
        }
    }
}
