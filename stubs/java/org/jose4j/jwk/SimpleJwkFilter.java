// Stand-in for the org.jose4j SimpleJwkFilter class that the JOSE4j bindings call: keeps the JWKs that meet every criterion
// set (kid, kty, use, alg, key_ops, x5t, x5t#S256, crv). Each criterion but kty says whether a key lacking that member
// still passes (OMITTED_OKAY) or not (VALUE_REQUIRED).
package org.jose4j.jwk;

import java.util.ArrayList;
import java.util.Collection;
import java.util.List;
import java.util.Objects;

public class SimpleJwkFilter {
    // Plain static fields: the bindings read and write them as fields.
    public static boolean OMITTED_OKAY = true;
    public static boolean VALUE_REQUIRED = false;

    private static final class Criterion {
        final String expected;
        final boolean omittedOkay;

        Criterion(String expected, boolean omittedOkay) {
            this.expected = expected;
            this.omittedOkay = omittedOkay;
        }

        boolean accepts(String actual) {
            if (expected == null) return true;
            if (actual == null) return omittedOkay;
            return expected.equals(actual);
        }
    }

    private Criterion kid;
    private Criterion kty;
    private Criterion use;
    private Criterion alg;
    private Criterion x5t;
    private Criterion x5tS256;
    private Criterion crv;
    private String[] keyOps;
    private boolean keyOpsOmittedOkay;
    private boolean allowFallbackDeriveFromX5cForX5Thumbs;

    public SimpleJwkFilter() {
    }

    public void setKid(String expectedKid, boolean omittedValueAcceptable) {
        kid = new Criterion(expectedKid, omittedValueAcceptable);
    }

    public void setKty(String expectedKty) {
        kty = new Criterion(expectedKty, false);
    }

    public void setUse(String expectedUse, boolean omittedValueAcceptable) {
        use = new Criterion(expectedUse, omittedValueAcceptable);
    }

    public void setAlg(String expectedAlg, boolean omittedValueAcceptable) {
        alg = new Criterion(expectedAlg, omittedValueAcceptable);
    }

    // A key passes when its key_ops holds at least one of the expected operations.
    public void setKeyOperations(String[] expectedKeyOps, boolean omittedValueAcceptable) {
        keyOps = expectedKeyOps == null ? null : expectedKeyOps.clone();
        keyOpsOmittedOkay = omittedValueAcceptable;
    }

    public void setX5t(String expectedThumb, boolean omittedValueAcceptable) {
        x5t = new Criterion(expectedThumb, omittedValueAcceptable);
    }

    public void setX5tS256(String expectedThumb, boolean omittedValueAcceptable) {
        x5tS256 = new Criterion(expectedThumb, omittedValueAcceptable);
    }

    // Whether a key without x5t / x5t#S256 but with x5c is checked against the thumbprint of its leaf certificate.
    public void setAllowFallbackDeriveFromX5cForX5Thumbs(boolean allow) {
        allowFallbackDeriveFromX5cForX5Thumbs = allow;
    }

    public void setCrv(String expectedCrv, boolean omittedValueAcceptable) {
        crv = new Criterion(expectedCrv, omittedValueAcceptable);
    }

    public List<JsonWebKey> filter(Collection<JsonWebKey> jsonWebKeys) {
        List<JsonWebKey> result = new ArrayList<>();
        if (jsonWebKeys == null) return result;
        for (JsonWebKey jwk : jsonWebKeys) {
            if (jwk != null && matches(jwk)) result.add(jwk);
        }
        return result;
    }

    private boolean matches(JsonWebKey jwk) {
        PublicJsonWebKey pub = jwk instanceof PublicJsonWebKey ? (PublicJsonWebKey) jwk : null;
        return ok(kid, jwk.getKeyId())
                && ok(kty, jwk.getKeyType())
                && ok(use, jwk.getUse())
                && ok(alg, jwk.getAlgorithm())
                && ok(x5t, pub == null ? null : pub.getX509CertificateSha1Thumbprint(allowFallbackDeriveFromX5cForX5Thumbs))
                && ok(x5tS256, pub == null ? null : pub.getX509CertificateSha256Thumbprint(allowFallbackDeriveFromX5cForX5Thumbs))
                && ok(crv, jwk instanceof EllipticCurveJsonWebKey ? ((EllipticCurveJsonWebKey) jwk).getCurveName() : null)
                && keyOpsOk(jwk.getKeyOps());
    }

    private static boolean ok(Criterion c, String actual) {
        return c == null || c.accepts(actual);
    }

    private boolean keyOpsOk(List<String> actual) {
        if (keyOps == null) return true;
        if (actual == null) return keyOpsOmittedOkay;
        for (String op : keyOps) {
            for (String a : actual) {
                if (Objects.equals(op, a)) return true;
            }
        }
        return false;
    }
}
