// Stand-in for the org.jose4j Pbes2HmacShaWithAesKeyWrapAlgorithm class that the JOSE4j bindings call: JWE "alg"
// PBES2-HS256+A128KW, PBES2-HS384+A192KW, PBES2-HS512+A256KW (RFC 7518 §4.8): a key derived from the password with PBKDF2
// (salt = UTF8(alg) || 0x00 || "p2s", "p2c" iterations) wraps the content encryption key with AES Key Wrap.
package org.jose4j.jwe;

import java.nio.charset.StandardCharsets;
import java.security.Key;
import org.jose4j.base64url.Base64Url;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmAvailability;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwe.kdf.PasswordBasedKeyDerivationFunction2;
import org.jose4j.jwx.HeaderParameterNames;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.AesKey;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;
import org.jose4j.mac.MacUtil;

public class Pbes2HmacShaWithAesKeyWrapAlgorithm extends AlgorithmInfo implements KeyManagementAlgorithm {
    private static final byte[] ZERO = {0};

    private final String hmacAlgorithm;
    private final AesKeyWrapManagementAlgorithm keyWrap;
    private final ContentEncryptionKeyDescriptor keyWrapKeyDescriptor;
    private final PasswordBasedKeyDerivationFunction2 pbkdf2;
    private long defaultIterationCount = 8192L * 8;
    private int defaultSaltByteLength = 12;

    public Pbes2HmacShaWithAesKeyWrapAlgorithm(String alg, String hmacAlg, AesKeyWrapManagementAlgorithm keyWrapAlg) {
        setAlgorithmIdentifier(alg);
        setJavaAlgorithm(hmacAlg);
        setKeyPersuasion(KeyPersuasion.SYMMETRIC);
        setKeyType("oct");
        this.hmacAlgorithm = hmacAlg;
        this.keyWrap = keyWrapAlg;
        // The wrapping key is derived here, so the key wrap's Cipher comes from the general provider context.
        keyWrapAlg.useSuppliedKeyProviderContext = false;
        this.keyWrapKeyDescriptor = new ContentEncryptionKeyDescriptor(keyWrapAlg.getKeyByteLength(), AesKey.ALGORITHM);
        this.pbkdf2 = new PasswordBasedKeyDerivationFunction2(hmacAlg);
    }

    public long getDefaultIterationCount() {
        return defaultIterationCount;
    }

    public void setDefaultIterationCount(long defaultIterationCount) {
        this.defaultIterationCount = defaultIterationCount;
    }

    public int getDefaultSaltByteLength() {
        return defaultSaltByteLength;
    }

    public void setDefaultSaltByteLength(int defaultSaltByteLength) {
        this.defaultSaltByteLength = defaultSaltByteLength;
    }

    public ContentEncryptionKeys manageForEncrypt(Key managementKey, ContentEncryptionKeyDescriptor cekDesc, Headers headers,
            byte[] cekOverride, ProviderContext providerContext) throws JoseException {
        Key derivedKey = deriveForEncrypt(managementKey, headers, providerContext);
        return keyWrap.manageForEncrypt(derivedKey, cekDesc, headers, cekOverride, providerContext);
    }

    // Uses the "p2c"/"p2s" headers when the caller set them, else the defaults (a fresh random salt), and sets them.
    protected Key deriveForEncrypt(Key managementKey, Headers headers, ProviderContext providerContext) throws JoseException {
        Long p2c = headers.getLongHeaderValue(HeaderParameterNames.PBES2_ITERATION_COUNT);
        if (p2c == null) {
            p2c = defaultIterationCount;
            headers.setObjectHeaderValue(HeaderParameterNames.PBES2_ITERATION_COUNT, p2c);
        }
        String p2s = headers.getStringHeaderValue(HeaderParameterNames.PBES2_SALT_INPUT);
        byte[] saltInput;
        if (p2s == null) {
            saltInput = JweHelp.randomBytes(defaultSaltByteLength, providerContext);
            headers.setStringHeaderValue(HeaderParameterNames.PBES2_SALT_INPUT, Base64Url.encode(saltInput));
        } else {
            saltInput = Base64Url.decode(p2s);
        }
        return deriveKey(managementKey, p2c, saltInput, providerContext);
    }

    public CryptoPrimitive prepareForDecrypt(Key managementKey, Headers headers, ProviderContext providerContext)
            throws JoseException {
        Long p2c = headers.getLongHeaderValue(HeaderParameterNames.PBES2_ITERATION_COUNT);
        String p2s = headers.getStringHeaderValue(HeaderParameterNames.PBES2_SALT_INPUT);
        if (p2c == null || p2s == null) {
            throw new JoseException("The \"" + HeaderParameterNames.PBES2_ITERATION_COUNT + "\" and \""
                    + HeaderParameterNames.PBES2_SALT_INPUT + "\" header parameters are needed for " + getAlgorithmIdentifier() + ".");
        }
        Key derivedKey = deriveKey(managementKey, p2c, Base64Url.decode(p2s), providerContext);
        return keyWrap.prepareForDecrypt(derivedKey, headers, providerContext);
    }

    public Key manageForDecrypt(CryptoPrimitive cryptoPrimitive, byte[] encryptedKey, ContentEncryptionKeyDescriptor cekDesc,
            Headers headers, ProviderContext providerContext) throws JoseException {
        return keyWrap.manageForDecrypt(cryptoPrimitive, encryptedKey, cekDesc, headers, providerContext);
    }

    private Key deriveKey(Key managementKey, long iterationCount, byte[] saltInput, ProviderContext providerContext)
            throws JoseException {
        validateKey(managementKey);
        if (iterationCount < 1 || iterationCount > Integer.MAX_VALUE) {
            throw new JoseException("Invalid PBES2 iteration count (" + HeaderParameterNames.PBES2_ITERATION_COUNT + "): " + iterationCount);
        }
        byte[] salt = ByteUtil.concat(getAlgorithmIdentifier().getBytes(StandardCharsets.UTF_8), ZERO, saltInput);
        String macProvider = JweHelp.context(providerContext, false).getMacProvider();
        byte[] derived = pbkdf2.derive(managementKey.getEncoded(), salt, (int) iterationCount,
                keyWrapKeyDescriptor.getContentEncryptionKeyByteLength(), macProvider);
        return new AesKey(derived);
    }

    // The management key is the password: its raw bytes (e.g. a PbkdfKey or a SecretKeySpec of the UTF-8 password).
    protected void validateKey(Key managementKey) throws InvalidKeyException {
        JweHelp.notNull(managementKey);
        if (managementKey.getEncoded() == null) {
            throw new InvalidKeyException("The key for " + getAlgorithmIdentifier() + " must give its raw bytes (the password).");
        }
    }

    public void validateEncryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        validateKey(managementKey);
    }

    public void validateDecryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        validateKey(managementKey);
    }

    public boolean isAvailable() {
        return AlgorithmAvailability.isAvailable("Mac", hmacAlgorithm) && keyWrap.isAvailable();
    }

    public static class HmacSha256Aes128 extends Pbes2HmacShaWithAesKeyWrapAlgorithm {
        public HmacSha256Aes128() {
            super(KeyManagementAlgorithmIdentifiers.PBES2_HS256_A128KW, MacUtil.HMAC_SHA256, new AesKeyWrapManagementAlgorithm.Aes128());
        }
    }

    public static class HmacSha384Aes192 extends Pbes2HmacShaWithAesKeyWrapAlgorithm {
        public HmacSha384Aes192() {
            super(KeyManagementAlgorithmIdentifiers.PBES2_HS384_A192KW, MacUtil.HMAC_SHA384, new AesKeyWrapManagementAlgorithm.Aes192());
        }
    }

    public static class HmacSha512Aes256 extends Pbes2HmacShaWithAesKeyWrapAlgorithm {
        public HmacSha512Aes256() {
            super(KeyManagementAlgorithmIdentifiers.PBES2_HS512_A256KW, MacUtil.HMAC_SHA512, new AesKeyWrapManagementAlgorithm.Aes256());
        }
    }
}
