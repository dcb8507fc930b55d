// Internal algorithm classes of the org.jose4j.jwe stand-ins of the JOSE4j bindings' Java side: JWE "alg" RSA1_5, RSA-OAEP
// and RSA-OAEP-256 (RFC 7518 §4.2, §4.3; RFC 8017): the content encryption key encrypted to the recipient's RSA public key.
package org.jose4j.jwe;

import java.security.Key;
import java.security.interfaces.RSAKey;
import java.security.interfaces.RSAPrivateKey;
import java.security.interfaces.RSAPublicKey;
import java.security.spec.MGF1ParameterSpec;
import javax.crypto.spec.OAEPParameterSpec;
import javax.crypto.spec.PSource;
import javax.crypto.spec.SecretKeySpec;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public class RsaKeyManagementAlgorithm extends WrappingKeyManagementAlgorithm {
    private static final int MIN_KEY_BITS = 2048;

    public RsaKeyManagementAlgorithm(String javaAlg, String alg) {
        super(javaAlg, alg);
        setKeyType("RSA");
        setKeyPersuasion(KeyPersuasion.ASYMMETRIC);
    }

    public void validateEncryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        checkKey(managementKey, RSAPublicKey.class);
    }

    public void validateDecryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        checkKey(managementKey, RSAPrivateKey.class);
    }

    // RFC 7518 §4.2/§4.3: the key must be at least 2048 bits.
    private void checkKey(Key key, Class<? extends RSAKey> type) throws InvalidKeyException {
        JweHelp.notNull(key);
        if (!type.isInstance(key)) {
            throw new InvalidKeyException(getAlgorithmIdentifier() + " needs an " + type.getSimpleName() + " but was given "
                    + key.getClass().getName() + ".");
        }
        int bits = ((RSAKey) key).getModulus().bitLength();
        if (bits < MIN_KEY_BITS) {
            throw new InvalidKeyException("An RSA key of size " + MIN_KEY_BITS + " bits or larger MUST be used with "
                    + getAlgorithmIdentifier() + " but this key is only " + bits + " bits.");
        }
    }

    public static class Rsa1_5 extends RsaKeyManagementAlgorithm {
        public Rsa1_5() {
            super("RSA/ECB/PKCS1Padding", KeyManagementAlgorithmIdentifiers.RSA1_5);
        }

        // RFC 7516 §11.5: a key that does not decrypt is replaced by a random one, so that the failure shows only as a
        // failed integrity check of the content and reveals nothing about the padding.
        @Override
        public Key manageForDecrypt(CryptoPrimitive cryptoPrimitive, byte[] encryptedKey, ContentEncryptionKeyDescriptor cekDesc,
                Headers headers, ProviderContext providerContext) throws JoseException {
            try {
                return super.manageForDecrypt(cryptoPrimitive, encryptedKey, cekDesc, headers, providerContext);
            } catch (JoseException e) {
                log.debug("RSA1_5 key decryption failed, using a random content encryption key instead: {}", e.toString());
                byte[] random = JweHelp.randomBytes(cekDesc.getContentEncryptionKeyByteLength(), providerContext);
                return new SecretKeySpec(random, cekDesc.getContentEncryptionKeyAlgorithm());
            }
        }
    }

    public static class RsaOaep extends RsaKeyManagementAlgorithm {
        public RsaOaep() {
            super("RSA/ECB/OAEPWithSHA-1AndMGF1Padding", KeyManagementAlgorithmIdentifiers.RSA_OAEP);
        }
    }

    public static class RsaOaep256 extends RsaKeyManagementAlgorithm {
        public RsaOaep256() {
            super("RSA/ECB/OAEPWithSHA-256AndMGF1Padding", KeyManagementAlgorithmIdentifiers.RSA_OAEP_256);
            // The JDK's default for this transformation uses SHA-1 in MGF1; RFC 7518 §4.3 wants SHA-256 for both.
            setAlgorithmParameterSpec(new OAEPParameterSpec("SHA-256", "MGF1", MGF1ParameterSpec.SHA256, PSource.PSpecified.DEFAULT));
        }
    }
}
