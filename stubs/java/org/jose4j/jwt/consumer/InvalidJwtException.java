// Stand-in for the org.jose4j InvalidJwtException that the JOSE4j bindings call: a JWT that failed processing or
// validation, with the list of ErrorCodeValidator.Error details and the JwtContext as far as it got.
package org.jose4j.jwt.consumer;

import java.util.ArrayList;
import java.util.Collections;
import java.util.List;

public class InvalidJwtException extends Exception {
    private final List<ErrorCodeValidator.Error> details;
    private final JwtContext jwtContext;

    public InvalidJwtException(String message, List<ErrorCodeValidator.Error> details, JwtContext jwtContext) {
        super(message);
        this.details = details == null ? Collections.emptyList() : new ArrayList<>(details);
        this.jwtContext = jwtContext;
    }

    public InvalidJwtException(String message, ErrorCodeValidator.Error detail, Throwable cause, JwtContext jwtContext) {
        super(message, cause);
        this.details = detail == null ? Collections.emptyList() : Collections.singletonList(detail);
        this.jwtContext = jwtContext;
    }

    public boolean hasExpired() {
        return hasErrorCode(ErrorCodes.EXPIRED);
    }

    public boolean hasErrorCode(int code) {
        for (ErrorCodeValidator.Error error : details) {
            if (error.getErrorCode() == code) {
                return true;
            }
        }
        return false;
    }

    public List<ErrorCodeValidator.Error> getErrorDetails() {
        return details;
    }

    public JwtContext getJwtContext() {
        return jwtContext;
    }

    @Override
    public String getMessage() {
        String message = super.getMessage();
        return details.isEmpty() ? message : message + " Additional details: " + details;
    }
}
