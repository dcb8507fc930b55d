// Stand-in for the org.jose4j AlgorithmFactoryFactory class that the JOSE4j bindings call: the process-wide set of algorithm registries (JWS "alg", JWE "alg" and "enc", "zip").
package org.jose4j.jwa;

import org.jose4j.jws.EcdsaUsingShaAlgorithm;
import org.jose4j.jws.HmacUsingShaAlgorithm;
import org.jose4j.jws.JsonWebSignatureAlgorithm;
import org.jose4j.jws.RsaUsingShaAlgorithm;
import org.jose4j.jws.UnsecuredNoneAlgorithm;
import org.jose4j.zip.CompressionAlgorithm;
import org.jose4j.zip.DeflateRFC1951CompressionAlgorithm;
import org.slf4j.Logger;
import org.slf4j.LoggerFactory;

public class AlgorithmFactoryFactory {
    private static final Logger log = LoggerFactory.getLogger(AlgorithmFactoryFactory.class);
    private static final AlgorithmFactoryFactory INSTANCE = new AlgorithmFactoryFactory();

    private final AlgorithmFactory<JsonWebSignatureAlgorithm> jwsAlgorithmFactory =
            new AlgorithmFactory<>("alg", JsonWebSignatureAlgorithm.class);
    // JWE registries: element types to be narrowed to org.jose4j.jwe.KeyManagementAlgorithm and
    // org.jose4j.jwe.ContentEncryptionAlgorithm once those exist.
    private final AlgorithmFactory<Algorithm> jweKeyMgmtModeAlgorithmFactory = new AlgorithmFactory<>("alg", Algorithm.class);
    private final AlgorithmFactory<Algorithm> jweContentEncryptionAlgorithmFactory = new AlgorithmFactory<>("enc", Algorithm.class);
    private final AlgorithmFactory<CompressionAlgorithm> compressionAlgorithmFactory =
            new AlgorithmFactory<>("zip", CompressionAlgorithm.class);

    private AlgorithmFactoryFactory() {
        registerJwsAlgorithms();
        registerJweKeyManagementAlgorithms();
        registerJweContentEncryptionAlgorithms();
        registerCompressionAlgorithms();
        log.debug("JWS algorithms {}, JWE alg {}, JWE enc {}, zip {}",
                jwsAlgorithmFactory.getSupportedAlgorithms(), jweKeyMgmtModeAlgorithmFactory.getSupportedAlgorithms(),
                jweContentEncryptionAlgorithmFactory.getSupportedAlgorithms(), compressionAlgorithmFactory.getSupportedAlgorithms());
    }

    private void registerJwsAlgorithms() {
        // registerAlgorithm asks each one isAvailable() before adding it.
        jwsAlgorithmFactory.registerAlgorithm(new UnsecuredNoneAlgorithm());
        jwsAlgorithmFactory.registerAlgorithm(new HmacUsingShaAlgorithm.HmacSha256());
        jwsAlgorithmFactory.registerAlgorithm(new HmacUsingShaAlgorithm.HmacSha384());
        jwsAlgorithmFactory.registerAlgorithm(new HmacUsingShaAlgorithm.HmacSha512());
        jwsAlgorithmFactory.registerAlgorithm(new EcdsaUsingShaAlgorithm.EcdsaP256UsingSha256());
        jwsAlgorithmFactory.registerAlgorithm(new EcdsaUsingShaAlgorithm.EcdsaP384UsingSha384());
        jwsAlgorithmFactory.registerAlgorithm(new EcdsaUsingShaAlgorithm.EcdsaP521UsingSha512());
        jwsAlgorithmFactory.registerAlgorithm(new RsaUsingShaAlgorithm.RsaSha256());
        jwsAlgorithmFactory.registerAlgorithm(new RsaUsingShaAlgorithm.RsaSha384());
        jwsAlgorithmFactory.registerAlgorithm(new RsaUsingShaAlgorithm.RsaSha512());
        jwsAlgorithmFactory.registerAlgorithm(new RsaUsingShaAlgorithm.RsaPssSha256());
        jwsAlgorithmFactory.registerAlgorithm(new RsaUsingShaAlgorithm.RsaPssSha384());
        jwsAlgorithmFactory.registerAlgorithm(new RsaUsingShaAlgorithm.RsaPssSha512());
    }

    private void registerJweKeyManagementAlgorithms() {
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.RsaKeyManagementAlgorithm.Rsa1_5());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.RsaKeyManagementAlgorithm.RsaOaep());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.RsaKeyManagementAlgorithm.RsaOaep256());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.DirectKeyManagementAlgorithm());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesKeyWrapManagementAlgorithm.Aes128());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesKeyWrapManagementAlgorithm.Aes192());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesKeyWrapManagementAlgorithm.Aes256());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.EcdhKeyAgreementAlgorithm());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(
                new org.jose4j.jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes128KeyWrapAlgorithm());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(
                new org.jose4j.jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes192KeyWrapAlgorithm());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(
                new org.jose4j.jwe.EcdhKeyAgreementWithAesKeyWrapAlgorithm.EcdhKeyAgreementWithAes256KeyWrapAlgorithm());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm.HmacSha256Aes128());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm.HmacSha384Aes192());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.Pbes2HmacShaWithAesKeyWrapAlgorithm.HmacSha512Aes256());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesGcmKeyEncryptionAlgorithm.Aes128Gcm());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesGcmKeyEncryptionAlgorithm.Aes192Gcm());
        jweKeyMgmtModeAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesGcmKeyEncryptionAlgorithm.Aes256Gcm());
    }

    private void registerJweContentEncryptionAlgorithms() {
        jweContentEncryptionAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesCbcHmacSha2ContentEncryptionAlgorithm.Aes128CbcHmacSha256());
        jweContentEncryptionAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesCbcHmacSha2ContentEncryptionAlgorithm.Aes192CbcHmacSha384());
        jweContentEncryptionAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesCbcHmacSha2ContentEncryptionAlgorithm.Aes256CbcHmacSha512());
        jweContentEncryptionAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesGcmContentEncryptionAlgorithm.Aes128Gcm());
        jweContentEncryptionAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesGcmContentEncryptionAlgorithm.Aes192Gcm());
        jweContentEncryptionAlgorithmFactory.registerAlgorithm(new org.jose4j.jwe.AesGcmContentEncryptionAlgorithm.Aes256Gcm());
    }

    private void registerCompressionAlgorithms() {
        compressionAlgorithmFactory.registerAlgorithm(new DeflateRFC1951CompressionAlgorithm());
    }

    public static AlgorithmFactoryFactory getInstance() {
        return INSTANCE;
    }

    public AlgorithmFactory<JsonWebSignatureAlgorithm> getJwsAlgorithmFactory() {
        return jwsAlgorithmFactory;
    }

    public AlgorithmFactory<Algorithm> getJweKeyManagementAlgorithmFactory() {
        return jweKeyMgmtModeAlgorithmFactory;
    }

    public AlgorithmFactory<Algorithm> getJweContentEncryptionAlgorithmFactory() {
        return jweContentEncryptionAlgorithmFactory;
    }

    public AlgorithmFactory<CompressionAlgorithm> getCompressionAlgorithmFactory() {
        return compressionAlgorithmFactory;
    }
}
