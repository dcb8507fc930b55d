// Stand-in for the org.jose4j JsonWebSignatureAlgorithm interface that the JOSE4j bindings call: a JWS "alg" that checks keys, prepares a signer, signs and verifies.
package org.jose4j.jws;

import java.security.Key;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.Algorithm;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public interface JsonWebSignatureAlgorithm extends Algorithm {
    // Restated from Algorithm so that a JNI lookup on this interface finds them directly.
    String getJavaAlgorithm();

    String getAlgorithmIdentifier();

    KeyPersuasion getKeyPersuasion();

    String getKeyType();

    boolean isAvailable();

    boolean verifySignature(byte[] signatureBytes, Key key, byte[] securedInputBytes, ProviderContext providerContext)
            throws JoseException;

    CryptoPrimitive prepareForSign(Key key, ProviderContext providerContext) throws JoseException;

    byte[] sign(CryptoPrimitive cryptoPrimitive, byte[] securedInputBytes) throws JoseException;

    void validateSigningKey(Key key) throws InvalidKeyException;

    void validateVerificationKey(Key key) throws InvalidKeyException;
}
