// Stand-in for the org.jose4j EcdhKeyAgreementWithAesKeyWrapAlgorithm class that the JOSE4j bindings call: JWE "alg"
// ECDH-ES+A128KW, ECDH-ES+A192KW, ECDH-ES+A256KW (RFC 7518 §4.6): ECDH-ES agrees a key-wrapping key (AlgorithmID from
// the "alg" header, length of the AES key wrap) that wraps the content encryption key with AES Key Wrap.
package org.jose4j.jwe;

import java.security.Key;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwx.HeaderParameterNames;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.AesKey;
import org.jose4j.keys.EcKeyUtil;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public class EcdhKeyAgreementWithAesKeyWrapAlgorithm extends AlgorithmInfo implements KeyManagementAlgorithm {
    private final AesKeyWrapManagementAlgorithm keyWrap;
    private final ContentEncryptionKeyDescriptor keyWrapKeyDescriptor;
    private final EcdhKeyAgreementAlgorithm ecdh = new EcdhKeyAgreementAlgorithm(HeaderParameterNames.ALGORITHM);

    public EcdhKeyAgreementWithAesKeyWrapAlgorithm(String alg, AesKeyWrapManagementAlgorithm keyWrapAlgorithm) {
        setAlgorithmIdentifier(alg);
        setJavaAlgorithm("ECDH");
        setKeyType(EcKeyUtil.EC);
        setKeyPersuasion(KeyPersuasion.ASYMMETRIC);
        this.keyWrap = keyWrapAlgorithm;
        // The wrapping key is agreed here, so the key wrap's Cipher comes from the general provider context.
        keyWrapAlgorithm.useSuppliedKeyProviderContext = false;
        this.keyWrapKeyDescriptor = new ContentEncryptionKeyDescriptor(keyWrapAlgorithm.getKeyByteLength(), AesKey.ALGORITHM);
    }

    public ContentEncryptionKeys manageForEncrypt(Key managementKey, ContentEncryptionKeyDescriptor cekDesc, Headers headers,
            byte[] cekOverride, ProviderContext providerContext) throws JoseException {
        ContentEncryptionKeys agreed = ecdh.manageForEncrypt(managementKey, keyWrapKeyDescriptor, headers, null, providerContext);
        AesKey kek = new AesKey(agreed.getContentEncryptionKey());
        return keyWrap.manageForEncrypt(kek, cekDesc, headers, cekOverride, providerContext);
    }

    public CryptoPrimitive prepareForDecrypt(Key managementKey, Headers headers, ProviderContext providerContext)
            throws JoseException {
        return ecdh.prepareForDecrypt(managementKey, headers, providerContext);
    }

    public Key manageForDecrypt(CryptoPrimitive cryptoPrimitive, byte[] encryptedKey, ContentEncryptionKeyDescriptor cekDesc,
            Headers headers, ProviderContext providerContext) throws JoseException {
        Key agreed = ecdh.manageForDecrypt(cryptoPrimitive, ByteUtil.EMPTY_BYTES, keyWrapKeyDescriptor, headers, providerContext);
        AesKey kek = new AesKey(agreed.getEncoded());
        CryptoPrimitive unwrap = keyWrap.prepareForDecrypt(kek, headers, providerContext);
        return keyWrap.manageForDecrypt(unwrap, encryptedKey, cekDesc, headers, providerContext);
    }

    public void validateEncryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        ecdh.validateEncryptionKey(managementKey, contentEncryptionAlg);
    }

    public void validateDecryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        ecdh.validateDecryptionKey(managementKey, contentEncryptionAlg);
    }

    public boolean isAvailable() {
        return ecdh.isAvailable() && keyWrap.isAvailable();
    }

    public static class EcdhKeyAgreementWithAes128KeyWrapAlgorithm extends EcdhKeyAgreementWithAesKeyWrapAlgorithm {
        public EcdhKeyAgreementWithAes128KeyWrapAlgorithm() {
            super(KeyManagementAlgorithmIdentifiers.ECDH_ES_A128KW, new AesKeyWrapManagementAlgorithm.Aes128());
        }
    }

    public static class EcdhKeyAgreementWithAes192KeyWrapAlgorithm extends EcdhKeyAgreementWithAesKeyWrapAlgorithm {
        public EcdhKeyAgreementWithAes192KeyWrapAlgorithm() {
            super(KeyManagementAlgorithmIdentifiers.ECDH_ES_A192KW, new AesKeyWrapManagementAlgorithm.Aes192());
        }
    }

    public static class EcdhKeyAgreementWithAes256KeyWrapAlgorithm extends EcdhKeyAgreementWithAesKeyWrapAlgorithm {
        public EcdhKeyAgreementWithAes256KeyWrapAlgorithm() {
            super(KeyManagementAlgorithmIdentifiers.ECDH_ES_A256KW, new AesKeyWrapManagementAlgorithm.Aes256());
        }
    }
}
