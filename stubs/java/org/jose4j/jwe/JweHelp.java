// Shared helpers of the org.jose4j.jwe stand-ins of the JOSE4j bindings' Java side: provider contexts, random bytes and key checks.
package org.jose4j.jwe;

import java.security.Key;
import java.security.SecureRandom;
import javax.crypto.SecretKey;
import org.jose4j.jca.ProviderContext;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.InvalidKeyException;

final class JweHelp {
    private static final ProviderContext DEFAULT = new ProviderContext();

    private JweHelp() {
    }

    // The context for primitives used with the caller's own key (supplied) or with keys made here (general).
    static ProviderContext.Context context(ProviderContext providerContext, boolean supplied) {
        ProviderContext pc = providerContext == null ? DEFAULT : providerContext;
        return supplied ? pc.getSuppliedKeyProviderContext() : pc.getGeneralProviderContext();
    }

    static SecureRandom secureRandom(ProviderContext providerContext) {
        return providerContext == null ? null : providerContext.getSecureRandom();
    }

    static byte[] randomBytes(int length, ProviderContext providerContext) {
        return ByteUtil.randomBytes(length, secureRandom(providerContext));
    }

    static void notNull(Key key) throws InvalidKeyException {
        if (key == null) {
            throw new InvalidKeyException("The key must not be null.");
        }
    }

    // A symmetric key's raw bytes, checked for the expected length (in bytes) when expectedLength > 0.
    static byte[] symmetricKeyBytes(Key key, int expectedLength, String alg) throws InvalidKeyException {
        notNull(key);
        byte[] encoded = key.getEncoded();
        if (encoded == null || !(key instanceof SecretKey) && !"RAW".equalsIgnoreCase(key.getFormat())) {
            throw new InvalidKeyException("A symmetric key is needed for " + alg + " but was given " + key.getAlgorithm()
                    + "/" + key.getFormat() + ".");
        }
        if (expectedLength > 0 && encoded.length != expectedLength) {
            throw new InvalidKeyException("Invalid key for " + alg + ": expected a " + ByteUtil.bitLength(expectedLength)
                    + " bit key but was " + ByteUtil.bitLength(encoded.length) + " bits.");
        }
        return encoded;
    }
}
