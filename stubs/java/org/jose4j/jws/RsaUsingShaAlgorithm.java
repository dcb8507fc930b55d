// RSA JWS algorithms named by the "alg" identifiers the JOSE4j bindings use: RS256/384/512 (RSASSA-PKCS1-v1_5) and PS256/384/512 (RSASSA-PSS, MGF1, salt = hash length), RFC 7518 sections 3.3 and 3.5.
package org.jose4j.jws;

import java.security.PrivateKey;
import java.security.PublicKey;
import java.security.interfaces.RSAKey;
import java.security.spec.MGF1ParameterSpec;
import java.security.spec.PSSParameterSpec;
import org.jose4j.lang.InvalidKeyException;

public class RsaUsingShaAlgorithm extends BaseSignatureAlgorithm {
    static final int MIN_RSA_KEY_LENGTH = 2048;

    public RsaUsingShaAlgorithm(String id, String javaAlgo) {
        super(id, javaAlgo, "RSA");
    }

    public void validatePublicKey(PublicKey key) throws InvalidKeyException {
        checkRsaKey(key);
    }

    public void validatePrivateKey(PrivateKey key) throws InvalidKeyException {
        checkRsaKey(key);
    }

    private void checkRsaKey(java.security.Key key) throws InvalidKeyException {
        if (!(key instanceof RSAKey)) {
            throw new InvalidKeyException(getAlgorithmIdentifier() + " needs an RSA key but was given "
                    + key.getAlgorithm() + " (" + key.getClass().getName() + ")");
        }
        int size = ((RSAKey) key).getModulus().bitLength();
        if (size < MIN_RSA_KEY_LENGTH) {
            throw new InvalidKeyException("An RSA key of size " + MIN_RSA_KEY_LENGTH + " bits or larger MUST be used with "
                    + getAlgorithmIdentifier() + "; this key is only " + size + " bits.");
        }
    }

    public static class RsaSha256 extends RsaUsingShaAlgorithm {
        public RsaSha256() {
            super(AlgorithmIdentifiers.RSA_USING_SHA256, "SHA256withRSA");
        }
    }

    public static class RsaSha384 extends RsaUsingShaAlgorithm {
        public RsaSha384() {
            super(AlgorithmIdentifiers.RSA_USING_SHA384, "SHA384withRSA");
        }
    }

    public static class RsaSha512 extends RsaUsingShaAlgorithm {
        public RsaSha512() {
            super(AlgorithmIdentifiers.RSA_USING_SHA512, "SHA512withRSA");
        }
    }

    static class RsaPss extends RsaUsingShaAlgorithm {
        RsaPss(String id, String hash, MGF1ParameterSpec mgf1, int saltLength) {
            super(id, "RSASSA-PSS");
            setAlgorithmParameterSpec(new PSSParameterSpec(hash, "MGF1", mgf1, saltLength, PSSParameterSpec.TRAILER_FIELD_BC));
        }
    }

    public static class RsaPssSha256 extends RsaPss {
        public RsaPssSha256() {
            super(AlgorithmIdentifiers.RSA_PSS_USING_SHA256, "SHA-256", MGF1ParameterSpec.SHA256, 32);
        }
    }

    public static class RsaPssSha384 extends RsaPss {
        public RsaPssSha384() {
            super(AlgorithmIdentifiers.RSA_PSS_USING_SHA384, "SHA-384", MGF1ParameterSpec.SHA384, 48);
        }
    }

    public static class RsaPssSha512 extends RsaPss {
        public RsaPssSha512() {
            super(AlgorithmIdentifiers.RSA_PSS_USING_SHA512, "SHA-512", MGF1ParameterSpec.SHA512, 64);
        }
    }
}
