// Stand-in for the org.jose4j JwksDecryptionKeyResolver that the JOSE4j bindings call: the decryption key for a JWE
// chosen from a fixed list of JWKs by DecryptionJwkSelector; for an RSA or EC JWK that is its private key.
package org.jose4j.keys.resolvers;

import java.security.Key;
import java.util.ArrayList;
import java.util.List;
import org.jose4j.jwe.JsonWebEncryption;
import org.jose4j.jwk.DecryptionJwkSelector;
import org.jose4j.jwk.JsonWebKey;
import org.jose4j.jwk.PublicJsonWebKey;
import org.jose4j.jwx.JsonWebStructure;
import org.jose4j.lang.JoseException;
import org.jose4j.lang.UnresolvableKeyException;

public class JwksDecryptionKeyResolver implements DecryptionKeyResolver {
    private final List<JsonWebKey> jsonWebKeys;
    private final DecryptionJwkSelector selector = new DecryptionJwkSelector();

    public JwksDecryptionKeyResolver(List<JsonWebKey> jsonWebKeys) {
        this.jsonWebKeys = jsonWebKeys == null ? new ArrayList<>() : new ArrayList<>(jsonWebKeys);
    }

    @Override
    public Key resolveKey(JsonWebEncryption jwe, List<JsonWebStructure> nestingContext) throws UnresolvableKeyException {
        JsonWebKey jwk;
        try {
            jwk = selector.select(jwe, jsonWebKeys);
        } catch (JoseException e) {
            throw new UnresolvableKeyException("Unable to find a suitable decryption key for JWE w/ header "
                    + jwe.getHeaders().getFullHeaderAsJsonString() + " due to an unexpected exception (" + e + ")", e);
        }
        if (jwk == null) {
            throw new UnresolvableKeyException("Unable to find a suitable decryption key for JWE w/ header "
                    + jwe.getHeaders().getFullHeaderAsJsonString() + " from JWKs " + jsonWebKeys);
        }
        if (jwk instanceof PublicJsonWebKey) {
            Key privateKey = ((PublicJsonWebKey) jwk).getPrivateKey();
            if (privateKey == null) {
                throw new UnresolvableKeyException("The JWK selected to decrypt the JWE has no private key: " + jwk);
            }
            return privateKey;
        }
        return jwk.getKey();
    }
}
