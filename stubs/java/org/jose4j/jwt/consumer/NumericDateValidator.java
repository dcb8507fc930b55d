// Stand-in for the org.jose4j NumericDateValidator that the JOSE4j bindings call: the time claims of RFC 7519 §4.1.4-6
// (exp, nbf, iat) against an evaluation time (now unless set), with clock skew, presence requirements, a limit on how
// far exp may lie in the future and limits on iat.
package org.jose4j.jwt.consumer;

import org.jose4j.jwt.JwtClaims;
import org.jose4j.jwt.MalformedClaimException;
import org.jose4j.jwt.NumericDate;

public class NumericDateValidator implements ErrorCodeValidator {
    private boolean requireExp;
    private boolean requireIat;
    private boolean requireNbf;
    private NumericDate staticEvaluationTime;
    private int allowedClockSkewSeconds = 0;
    private int maxFutureValidityInMinutes = 0;
    private long iatAllowedSecondsInTheFuture = -1;
    private long iatAllowedSecondsInThePast = -1;

    public NumericDateValidator() {
    }

    public void setRequireExp(boolean requireExp) {
        this.requireExp = requireExp;
    }

    public void setRequireIat(boolean requireIat) {
        this.requireIat = requireIat;
    }

    public void setRequireNbf(boolean requireNbf) {
        this.requireNbf = requireNbf;
    }

    public void setEvaluationTime(NumericDate evaluationTime) {
        this.staticEvaluationTime = evaluationTime;
    }

    public void setAllowedClockSkewSeconds(int allowedClockSkewSeconds) {
        this.allowedClockSkewSeconds = Math.max(0, allowedClockSkewSeconds);
    }

    // 0 or less: no limit.
    public void setMaxFutureValidityInMinutes(int maxFutureValidityInMinutes) {
        this.maxFutureValidityInMinutes = maxFutureValidityInMinutes;
    }

    // Negative: no limit.
    public void setIatAllowedSecondsInTheFuture(int iatAllowedSecondsInTheFuture) {
        this.iatAllowedSecondsInTheFuture = iatAllowedSecondsInTheFuture;
    }

    public void setIatAllowedSecondsInThePast(int iatAllowedSecondsInThePast) {
        this.iatAllowedSecondsInThePast = iatAllowedSecondsInThePast;
    }

    @Override
    public Error validate(JwtContext jwtContext) throws MalformedClaimException {
        JwtClaims claims = jwtContext.getJwtClaims();
        NumericDate exp = claims.getExpirationTime();
        NumericDate iat = claims.getIssuedAt();
        NumericDate nbf = claims.getNotBefore();

        if (requireExp && exp == null) {
            return new Error(ErrorCodes.EXPIRATION_MISSING, "No Expiration Time (exp) claim present.");
        }
        if (requireIat && iat == null) {
            return new Error(ErrorCodes.ISSUED_AT_MISSING, "No Issued At (iat) claim present.");
        }
        if (requireNbf && nbf == null) {
            return new Error(ErrorCodes.NOT_BEFORE_MISSING, "No Not Before (nbf) claim present.");
        }

        long now = (staticEvaluationTime == null ? NumericDate.now() : staticEvaluationTime).getValue();
        long skew = allowedClockSkewSeconds;

        if (exp != null) {
            if (now - skew >= exp.getValue()) {
                return new Error(ErrorCodes.EXPIRED, "The JWT is no longer valid - the evaluation time "
                        + NumericDate.fromSeconds(now) + " is on or after the Expiration Time (exp=" + exp
                        + ") claim value" + skewMessage() + ".");
            }
            if (maxFutureValidityInMinutes > 0 && exp.getValue() - now > maxFutureValidityInMinutes * 60L + skew) {
                return new Error(ErrorCodes.EXPIRATION_TOO_FAR_IN_FUTURE, "The Expiration Time (exp=" + exp
                        + ") claim value cannot be more than " + maxFutureValidityInMinutes
                        + " minutes in the future relative to the evaluation time " + NumericDate.fromSeconds(now) + skewMessage() + ".");
            }
        }
        if (nbf != null && now + skew < nbf.getValue()) {
            return new Error(ErrorCodes.NOT_YET_VALID, "The JWT is not yet valid as the evaluation time "
                    + NumericDate.fromSeconds(now) + " is before the Not Before (nbf=" + nbf + ") claim time" + skewMessage() + ".");
        }
        if (iat != null) {
            if (iatAllowedSecondsInTheFuture >= 0 && iat.getValue() - now > iatAllowedSecondsInTheFuture + skew) {
                return new Error(ErrorCodes.ISSUED_AT_INVALID_FUTURE, "iat " + iat + " is more than "
                        + iatAllowedSecondsInTheFuture + " second(s) ahead of now " + NumericDate.fromSeconds(now) + skewMessage() + ".");
            }
            if (iatAllowedSecondsInThePast >= 0 && now - iat.getValue() > iatAllowedSecondsInThePast + skew) {
                return new Error(ErrorCodes.ISSUED_AT_INVALID_PAST, "As of now " + NumericDate.fromSeconds(now) + " the iat " + iat
                        + " is more than " + iatAllowedSecondsInThePast + " second(s) in the past" + skewMessage() + ".");
            }
        }
        return null;
    }

    private String skewMessage() {
        return allowedClockSkewSeconds > 0 ? " (even when providing " + allowedClockSkewSeconds + " seconds of leeway to account for clock skew)" : "";
    }
}
