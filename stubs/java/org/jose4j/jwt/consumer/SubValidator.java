// Stand-in for the org.jose4j SubValidator that the JOSE4j bindings call: checks the "sub" claim (RFC 7519 §4.1.2),
// optionally required and optionally equal to an expected value.
package org.jose4j.jwt.consumer;

import org.jose4j.jwt.MalformedClaimException;

public class SubValidator implements ErrorCodeValidator {
    private final boolean requireSubject;
    private final String expectedSubject;

    public SubValidator(boolean requireSubject) {
        this.requireSubject = requireSubject;
        this.expectedSubject = null;
    }

    public SubValidator(String expectedSubject) {
        this.requireSubject = true;
        this.expectedSubject = expectedSubject;
    }

    @Override
    public Error validate(JwtContext jwtContext) throws MalformedClaimException {
        String sub = jwtContext.getJwtClaims().getSubject();
        if (sub == null) {
            return requireSubject ? new Error(ErrorCodes.SUBJECT_MISSING, "No Subject (sub) claim is present.") : null;
        }
        if (expectedSubject != null && !expectedSubject.equals(sub)) {
            return new Error(ErrorCodes.SUBJECT_INVALID, "Subject (sub) claim value (" + sub
                    + ") doesn't match expected value of " + expectedSubject);
        }
        return null;
    }
}
