// Stand-in for the org.jose4j VerificationJwkSelector class that the JOSE4j bindings call: picks, from a collection of JWKs,
// the key(s) that fit a signed JWS by its headers: kid, x5t, x5t#S256, the key type and curve implied by alg, and the keys'
// own use ("sig"), key_ops ("verify") and alg when they have them.
package org.jose4j.jwk;

import java.security.Key;
import java.util.Collection;
import java.util.Collections;
import java.util.List;

import org.jose4j.jws.EcdsaUsingShaAlgorithm;
import org.jose4j.jws.JsonWebSignature;
import org.jose4j.jws.JsonWebSignatureAlgorithm;
import org.jose4j.lang.JoseException;

public class VerificationJwkSelector {
    private static final boolean OMITTED_OKAY = true;
    private static final boolean VALUE_REQUIRED = false;

    public VerificationJwkSelector() {
    }

    // The first fitting key, or null.
    public JsonWebKey select(JsonWebSignature jws, Collection<JsonWebKey> keys) throws JoseException {
        List<JsonWebKey> list = selectList(jws, keys);
        return list.isEmpty() ? null : list.get(0);
    }

    // The one fitting key; when several fit, the first one that verifies the signature; null if none.
    public JsonWebKey selectWithVerifySignatureDisambiguate(JsonWebSignature jws, Collection<JsonWebKey> keys)
            throws JoseException {
        List<JsonWebKey> list = selectList(jws, keys);
        if (list.isEmpty()) return null;
        if (list.size() == 1) return list.get(0);
        Key original = jws.getKey();
        try {
            for (JsonWebKey jwk : list) {
                try {
                    jws.setKey(jwk.getKey());
                    if (jws.verifySignature()) return jwk;
                } catch (JoseException | RuntimeException e) {
                    // this candidate does not work with the token; try the next
                }
            }
            return null;
        } finally {
            jws.setKey(original);
        }
    }

    public List<JsonWebKey> selectList(JsonWebSignature jws, Collection<JsonWebKey> keys) throws JoseException {
        if (jws == null) throw new JoseException("No JWS given to select a verification key for.");
        if (keys == null) return Collections.emptyList();
        JsonWebSignatureAlgorithm algorithm = jws.getAlgorithmNoConstraintCheck();
        String kty = algorithm.getKeyType();
        if (kty == null) return Collections.emptyList(); // "none" takes no key
        SimpleJwkFilter filter = new SimpleJwkFilter();
        String kid = jws.getKeyIdHeaderValue();
        if (kid != null) filter.setKid(kid, VALUE_REQUIRED);
        String x5t = jws.getX509CertSha1ThumbprintHeaderValue();
        String x5tS256 = jws.getX509CertSha256ThumbprintHeaderValue();
        filter.setAllowFallbackDeriveFromX5cForX5Thumbs(true);
        if (x5t != null) filter.setX5t(x5t, OMITTED_OKAY);
        if (x5tS256 != null) filter.setX5tS256(x5tS256, OMITTED_OKAY);
        filter.setKty(kty);
        filter.setUse(Use.SIGNATURE, OMITTED_OKAY);
        filter.setKeyOperations(new String[] {"verify"}, OMITTED_OKAY);
        filter.setAlg(jws.getAlgorithmHeaderValue(), OMITTED_OKAY);
        if (algorithm instanceof EcdsaUsingShaAlgorithm) {
            filter.setCrv(((EcdsaUsingShaAlgorithm) algorithm).getCurveName(), VALUE_REQUIRED);
        }
        return filter.filter(keys);
    }
}
