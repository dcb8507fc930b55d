// Stand-in for the org.jose4j UnsecuredNoneAlgorithm class that the JOSE4j bindings call: JWS "none" (RFC 7518 section 3.6), no key and an empty signature.
package org.jose4j.jws;

import java.security.Key;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.InvalidKeyException;

public class UnsecuredNoneAlgorithm extends AlgorithmInfo implements JsonWebSignatureAlgorithm {
    public UnsecuredNoneAlgorithm() {
        setAlgorithmIdentifier(AlgorithmIdentifiers.NONE);
        setKeyPersuasion(KeyPersuasion.NONE);
    }

    public boolean verifySignature(byte[] signatureBytes, Key key, byte[] securedInputBytes, ProviderContext providerContext)
            throws InvalidKeyException {
        validateKey(key);
        return signatureBytes != null && signatureBytes.length == 0;
    }

    public CryptoPrimitive prepareForSign(Key key, ProviderContext providerContext) throws InvalidKeyException {
        validateKey(key);
        return new CryptoPrimitive((Key) null);
    }

    public byte[] sign(CryptoPrimitive cryptoPrimitive, byte[] securedInputBytes) {
        return ByteUtil.EMPTY_BYTES;
    }

    public void validateSigningKey(Key key) throws InvalidKeyException {
        validateKey(key);
    }

    public void validateVerificationKey(Key key) throws InvalidKeyException {
        validateKey(key);
    }

    private void validateKey(Key key) throws InvalidKeyException {
        if (key != null) {
            throw new InvalidKeyException("JWS Plaintext (" + AlgorithmIdentifiers.NONE + ") must not use a key.");
        }
    }

    public boolean isAvailable() {
        return true;
    }
}
