// Stand-in for the org.jose4j WrappingKeyManagementAlgorithm class that the JOSE4j bindings call: base of the JWE "alg"
// algorithms that encrypt the content encryption key with a JCA Cipher in WRAP_MODE/UNWRAP_MODE (RSA1_5, RSA-OAEP*, A*KW).
// The inherited "log" field is the slf4j Logger the bindings read.
package org.jose4j.jwe;

import java.security.GeneralSecurityException;
import java.security.Key;
import java.security.SecureRandom;
import java.security.spec.AlgorithmParameterSpec;
import javax.crypto.Cipher;
import javax.crypto.spec.SecretKeySpec;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmAvailability;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwx.Headers;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public abstract class WrappingKeyManagementAlgorithm extends AlgorithmInfo implements KeyManagementAlgorithm {
    // Whether the Cipher comes from the provider context for caller-supplied keys (true) or the general one (false, used
    // when the wrapping key was itself derived, as in ECDH-ES+A*KW and PBES2).
    protected boolean useSuppliedKeyProviderContext = true;

    private AlgorithmParameterSpec algorithmParameterSpec;

    public WrappingKeyManagementAlgorithm(String javaAlg, String alg) {
        setJavaAlgorithm(javaAlg);
        setAlgorithmIdentifier(alg);
    }

    public void setAlgorithmParameterSpec(AlgorithmParameterSpec algorithmParameterSpec) {
        this.algorithmParameterSpec = algorithmParameterSpec;
    }

    public ContentEncryptionKeys manageForEncrypt(Key managementKey, ContentEncryptionKeyDescriptor cekDesc, Headers headers,
            byte[] cekOverride, ProviderContext providerContext) throws JoseException {
        byte[] cek = cekOverride != null ? cekOverride
                : JweHelp.randomBytes(cekDesc.getContentEncryptionKeyByteLength(), providerContext);
        return manageForEnc(managementKey, cekDesc, cek, providerContext);
    }

    protected ContentEncryptionKeys manageForEnc(Key managementKey, ContentEncryptionKeyDescriptor cekDesc,
            byte[] contentEncryptionKey, ProviderContext providerContext) throws JoseException {
        Cipher cipher = initCipher(Cipher.WRAP_MODE, managementKey, providerContext);
        try {
            byte[] encryptedKey = cipher.wrap(new SecretKeySpec(contentEncryptionKey, cekDesc.getContentEncryptionKeyAlgorithm()));
            return new ContentEncryptionKeys(contentEncryptionKey, encryptedKey);
        } catch (java.security.InvalidKeyException e) {
            throw new InvalidKeyException("Unable to encrypt (" + getJavaAlgorithm() + ") the content encryption key: " + e, e);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to encrypt (" + getJavaAlgorithm() + ") the content encryption key: " + e, e);
        }
    }

    public CryptoPrimitive prepareForDecrypt(Key managementKey, Headers headers, ProviderContext providerContext)
            throws JoseException {
        return new CryptoPrimitive(initCipher(Cipher.UNWRAP_MODE, managementKey, providerContext));
    }

    public Key manageForDecrypt(CryptoPrimitive cryptoPrimitive, byte[] encryptedKey, ContentEncryptionKeyDescriptor cekDesc,
            Headers headers, ProviderContext providerContext) throws JoseException {
        Key key;
        try {
            key = cryptoPrimitive.getCipher().unwrap(encryptedKey, cekDesc.getContentEncryptionKeyAlgorithm(), Cipher.SECRET_KEY);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to decrypt (" + getJavaAlgorithm() + ") the content encryption key: " + e, e);
        }
        int length = key.getEncoded() == null ? -1 : key.getEncoded().length;
        if (length != cekDesc.getContentEncryptionKeyByteLength()) {
            throw new JoseException("The decrypted content encryption key is " + length + " bytes but "
                    + cekDesc.getContentEncryptionKeyByteLength() + " bytes are needed.");
        }
        return key;
    }

    private Cipher initCipher(int mode, Key managementKey, ProviderContext providerContext) throws JoseException {
        JweHelp.notNull(managementKey);
        String provider = JweHelp.context(providerContext, useSuppliedKeyProviderContext).getCipherProvider();
        Cipher cipher = CipherUtil.getCipher(getJavaAlgorithm(), provider);
        SecureRandom random = JweHelp.secureRandom(providerContext);
        try {
            if (algorithmParameterSpec == null) {
                if (random == null) cipher.init(mode, managementKey);
                else cipher.init(mode, managementKey, random);
            } else {
                if (random == null) cipher.init(mode, managementKey, algorithmParameterSpec);
                else cipher.init(mode, managementKey, algorithmParameterSpec, random);
            }
        } catch (java.security.InvalidKeyException e) {
            throw new InvalidKeyException("Invalid key for " + getJavaAlgorithm() + ": " + e, e);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to initialise " + getJavaAlgorithm() + ": " + e, e);
        }
        return cipher;
    }

    public boolean isAvailable() {
        return AlgorithmAvailability.isAvailable("Cipher", getJavaAlgorithm());
    }

    public abstract void validateEncryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg)
            throws InvalidKeyException;

    public abstract void validateDecryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg)
            throws InvalidKeyException;
}
