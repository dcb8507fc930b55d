// Audience check used by the JOSE4j bindings' JwtConsumer: the "aud" claim (RFC 7519 §4.1.3) must name at least one of
// the acceptable audiences; when "aud" is present and none is acceptable the JWT is rejected.
package org.jose4j.jwt.consumer;

import java.util.Collections;
import java.util.LinkedHashSet;
import java.util.List;
import java.util.Set;
import org.jose4j.jwt.JwtClaims;
import org.jose4j.jwt.MalformedClaimException;

public class AudValidator implements ErrorCodeValidator {
    private final Set<String> acceptableAudiences;
    private final boolean requireAudienceClaim;

    public AudValidator(Set<String> acceptableAudiences, boolean requireAudienceClaim) {
        this.acceptableAudiences = acceptableAudiences == null
                ? Collections.emptySet() : new LinkedHashSet<>(acceptableAudiences);
        this.requireAudienceClaim = requireAudienceClaim;
    }

    @Override
    public Error validate(JwtContext jwtContext) throws MalformedClaimException {
        JwtClaims claims = jwtContext.getJwtClaims();
        if (!claims.hasAudience()) {
            return requireAudienceClaim ? new Error(ErrorCodes.AUDIENCE_MISSING, "No Audience (aud) claim present.") : null;
        }
        List<String> audiences = claims.getAudience();
        for (String aud : audiences) {
            if (acceptableAudiences.contains(aud)) {
                return null;
            }
        }
        return new Error(ErrorCodes.AUDIENCE_INVALID, "Audience (aud) claim " + audiences
                + (acceptableAudiences.isEmpty() ? " present in the JWT but no expected audience value(s) were provided."
                        : " doesn't contain an acceptable identifier. Expected one of " + acceptableAudiences + "."));
    }
}
