// Stand-in for the org.jose4j IssValidator that the JOSE4j bindings call: checks the "iss" claim (RFC 7519 §4.1.1)
// against the expected issuer(s); with no expected issuer any value passes.
package org.jose4j.jwt.consumer;

import java.util.Arrays;
import java.util.LinkedHashSet;
import java.util.Set;
import org.jose4j.jwt.MalformedClaimException;

public class IssValidator implements ErrorCodeValidator {
    private final Set<String> expectedIssuers;
    private final boolean requireIssuer;

    public IssValidator(String expectedIssuer, boolean requireIssuer) {
        this(requireIssuer, expectedIssuer == null ? null : new String[] {expectedIssuer});
    }

    public IssValidator(boolean requireIssuer, String... expectedIssuers) {
        this.requireIssuer = requireIssuer;
        this.expectedIssuers = expectedIssuers == null ? null : new LinkedHashSet<>(Arrays.asList(expectedIssuers));
        if (this.expectedIssuers != null) {
            this.expectedIssuers.remove(null);
        }
    }

    @Override
    public Error validate(JwtContext jwtContext) throws MalformedClaimException {
        String iss = jwtContext.getJwtClaims().getIssuer();
        if (iss == null) {
            return requireIssuer ? new Error(ErrorCodes.ISSUER_MISSING, "No Issuer (iss) claim present.") : null;
        }
        if (expectedIssuers != null && !expectedIssuers.isEmpty() && !expectedIssuers.contains(iss)) {
            return new Error(ErrorCodes.ISSUER_INVALID, "Issuer (iss) claim value (" + iss + ") doesn't match expected value"
                    + (expectedIssuers.size() == 1 ? " of " + expectedIssuers.iterator().next() : "s of " + expectedIssuers));
        }
        return null;
    }
}
