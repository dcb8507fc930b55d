// Stand-in for the org.jose4j JtiValidator that the JOSE4j bindings call: optionally requires the "jti" claim
// (RFC 7519 §4.1.7); reading it also refuses a non-string value.
package org.jose4j.jwt.consumer;

import org.jose4j.jwt.MalformedClaimException;

public class JtiValidator implements ErrorCodeValidator {
    private final boolean requireJti;

    public JtiValidator(boolean requireJti) {
        this.requireJti = requireJti;
    }

    @Override
    public Error validate(JwtContext jwtContext) throws MalformedClaimException {
        String jti = jwtContext.getJwtClaims().getJwtId();
        if (jti == null && requireJti) {
            return new Error(ErrorCodes.JWT_ID_MISSING, "The JWT ID (jti) claim is not present.");
        }
        return null;
    }
}
