// Stand-in for the org.jose4j DecryptionJwkSelector class that the JOSE4j bindings call: picks, from a collection of JWKs,
// the key(s) that fit a JWE by its headers: kid, x5t, x5t#S256, the key type implied by alg, the curve of the epk header
// (ECDH-ES), and the keys' own use ("enc"), key_ops and alg when they have them.
package org.jose4j.jwk;

import java.util.Collection;
import java.util.Collections;
import java.util.List;

import org.jose4j.jwe.JsonWebEncryption;
import org.jose4j.jwe.KeyManagementAlgorithm;
import org.jose4j.lang.JoseException;

public class DecryptionJwkSelector {
    private static final boolean OMITTED_OKAY = true;
    private static final boolean VALUE_REQUIRED = false;
    private static final String EPHEMERAL_PUBLIC_KEY = "epk";

    public DecryptionJwkSelector() {
    }

    // The first fitting key, or null.
    public JsonWebKey select(JsonWebEncryption jwe, Collection<JsonWebKey> keys) throws JoseException {
        List<JsonWebKey> list = selectList(jwe, keys);
        return list.isEmpty() ? null : list.get(0);
    }

    public List<JsonWebKey> selectList(JsonWebEncryption jwe, Collection<JsonWebKey> keys) throws JoseException {
        if (jwe == null) throw new JoseException("No JWE given to select a decryption key for.");
        if (keys == null) return Collections.emptyList();
        KeyManagementAlgorithm algorithm = jwe.getAlgorithmNoConstraintCheck();
        String kty = algorithm.getKeyType();
        if (kty == null) return Collections.emptyList();
        SimpleJwkFilter filter = new SimpleJwkFilter();
        String kid = jwe.getKeyIdHeaderValue();
        if (kid != null) filter.setKid(kid, VALUE_REQUIRED);
        String x5t = jwe.getX509CertSha1ThumbprintHeaderValue();
        String x5tS256 = jwe.getX509CertSha256ThumbprintHeaderValue();
        filter.setAllowFallbackDeriveFromX5cForX5Thumbs(true);
        if (x5t != null) filter.setX5t(x5t, OMITTED_OKAY);
        if (x5tS256 != null) filter.setX5tS256(x5tS256, OMITTED_OKAY);
        filter.setKty(kty);
        filter.setUse(Use.ENCRYPTION, OMITTED_OKAY);
        filter.setKeyOperations(new String[] {"decrypt", "unwrapKey", "deriveKey", "deriveBits"}, OMITTED_OKAY);
        filter.setAlg(jwe.getAlgorithmHeaderValue(), OMITTED_OKAY);
        if (jwe.getHeaders().getObjectHeaderValue(EPHEMERAL_PUBLIC_KEY) != null) {
            PublicJsonWebKey epk = jwe.getHeaders().getPublicJwkHeaderValue(EPHEMERAL_PUBLIC_KEY, null);
            if (epk instanceof EllipticCurveJsonWebKey) {
                filter.setCrv(((EllipticCurveJsonWebKey) epk).getCurveName(), VALUE_REQUIRED);
            }
        }
        return filter.filter(keys);
    }
}
