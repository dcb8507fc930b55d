// Stand-in for the org.jose4j ProviderContext class that the JOSE4j bindings call: which JCA provider (by name) to use for
// each kind of primitive, once for operations with a key the caller supplied and once for everything else, plus the
// SecureRandom to use. A null provider name means the default provider; a primitive's own provider, when unset, is the
// context's general provider. A null SecureRandom means the default one.
package org.jose4j.jca;

import java.security.SecureRandom;
import java.security.spec.AlgorithmParameterSpec;

public class ProviderContext {
    private SecureRandom secureRandom;
    private final Context suppliedKeyProviderContext = new Context();
    private final Context generalProviderContext = new Context();

    public ProviderContext() {
    }

    public SecureRandom getSecureRandom() {
        return secureRandom;
    }

    public void setSecureRandom(SecureRandom secureRandom) {
        this.secureRandom = secureRandom;
    }

    public Context getSuppliedKeyProviderContext() {
        return suppliedKeyProviderContext;
    }

    public Context getGeneralProviderContext() {
        return generalProviderContext;
    }

    public class Context {
        private String generalProvider;
        private String keyPairGeneratorProvider;
        private String keyAgreementProvider;
        private String cipherProvider;
        private String signatureProvider;
        private String macProvider;
        private String messageDigestProvider;
        private String keyFactoryProvider;
        private SignatureAlgorithmOverride signatureAlgorithmOverride;

        public Context() {
        }

        private String select(String specific) {
            return specific != null ? specific : generalProvider;
        }

        public String getGeneralProvider() {
            return generalProvider;
        }

        public void setGeneralProvider(String generalProvider) {
            this.generalProvider = generalProvider;
        }

        public String getKeyPairGeneratorProvider() {
            return select(keyPairGeneratorProvider);
        }

        public void setKeyPairGeneratorProvider(String keyPairGeneratorProvider) {
            this.keyPairGeneratorProvider = keyPairGeneratorProvider;
        }

        public String getKeyAgreementProvider() {
            return select(keyAgreementProvider);
        }

        public void setKeyAgreementProvider(String keyAgreementProvider) {
            this.keyAgreementProvider = keyAgreementProvider;
        }

        public String getCipherProvider() {
            return select(cipherProvider);
        }

        public void setCipherProvider(String cipherProvider) {
            this.cipherProvider = cipherProvider;
        }

        public String getSignatureProvider() {
            return select(signatureProvider);
        }

        public void setSignatureProvider(String signatureProvider) {
            this.signatureProvider = signatureProvider;
        }

        public String getMacProvider() {
            return select(macProvider);
        }

        public void setMacProvider(String macProvider) {
            this.macProvider = macProvider;
        }

        public String getMessageDigestProvider() {
            return select(messageDigestProvider);
        }

        public void setMessageDigestProvider(String messageDigestProvider) {
            this.messageDigestProvider = messageDigestProvider;
        }

        public String getKeyFactoryProvider() {
            return select(keyFactoryProvider);
        }

        public void setKeyFactoryProvider(String keyFactoryProvider) {
            this.keyFactoryProvider = keyFactoryProvider;
        }

        public SignatureAlgorithmOverride getSignatureAlgorithmOverride() {
            return signatureAlgorithmOverride;
        }

        public void setSignatureAlgorithmOverride(SignatureAlgorithmOverride signatureAlgorithmOverride) {
            this.signatureAlgorithmOverride = signatureAlgorithmOverride;
        }
    }

    // A JCA Signature algorithm name (and parameters) to use instead of the one a JWS algorithm would pick.
    public static class SignatureAlgorithmOverride {
        private final String algorithmName;
        private final AlgorithmParameterSpec algorithmParameterSpec;

        public SignatureAlgorithmOverride(String algorithmName, AlgorithmParameterSpec algorithmParameterSpec) {
            this.algorithmName = algorithmName;
            this.algorithmParameterSpec = algorithmParameterSpec;
        }

        public String getAlgorithmName() {
            return algorithmName;
        }

        public AlgorithmParameterSpec getAlgorithmParameterSpec() {
            return algorithmParameterSpec;
        }
    }
}
