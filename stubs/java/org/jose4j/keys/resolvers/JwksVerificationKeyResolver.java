// Stand-in for the org.jose4j JwksVerificationKeyResolver that the JOSE4j bindings call: the verification key for a
// JWS chosen from a fixed list of JWKs by VerificationJwkSelector (kid, kty, use, key_ops, alg, x5t...), optionally
// trying the signature on several candidates to pick one.
package org.jose4j.keys.resolvers;

import java.security.Key;
import java.util.ArrayList;
import java.util.List;
import org.jose4j.jwk.JsonWebKey;
import org.jose4j.jwk.VerificationJwkSelector;
import org.jose4j.jws.JsonWebSignature;
import org.jose4j.jwx.JsonWebStructure;
import org.jose4j.lang.JoseException;
import org.jose4j.lang.UnresolvableKeyException;

public class JwksVerificationKeyResolver implements VerificationKeyResolver {
    private final List<JsonWebKey> jsonWebKeys;
    private final VerificationJwkSelector selector = new VerificationJwkSelector();
    private boolean disambiguateWithVerifySignature;

    public JwksVerificationKeyResolver(List<JsonWebKey> jsonWebKeys) {
        this.jsonWebKeys = jsonWebKeys == null ? new ArrayList<>() : new ArrayList<>(jsonWebKeys);
    }

    public void setDisambiguateWithVerifySignature(boolean disambiguateWithVerifySignature) {
        this.disambiguateWithVerifySignature = disambiguateWithVerifySignature;
    }

    @Override
    public Key resolveKey(JsonWebSignature jws, List<JsonWebStructure> nestingContext) throws UnresolvableKeyException {
        JsonWebKey jwk;
        try {
            jwk = disambiguateWithVerifySignature
                    ? selector.selectWithVerifySignatureDisambiguate(jws, jsonWebKeys)
                    : selector.select(jws, jsonWebKeys);
        } catch (JoseException e) {
            throw new UnresolvableKeyException("Unable to find a suitable verification key for JWS w/ header "
                    + jws.getHeaders().getFullHeaderAsJsonString() + " due to an unexpected exception (" + e + ") while selecting from "
                    + jsonWebKeys, e);
        }
        if (jwk == null) {
            throw new UnresolvableKeyException("Unable to find a suitable verification key for JWS w/ header "
                    + jws.getHeaders().getFullHeaderAsJsonString() + " from JWKs " + jsonWebKeys);
        }
        return jwk.getKey();
    }
}
