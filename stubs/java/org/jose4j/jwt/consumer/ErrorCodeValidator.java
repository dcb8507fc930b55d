// Stand-in for the org.jose4j ErrorCodeValidator interface that the JOSE4j bindings call: a check on a processed JWT
// that answers null when it passes, else an Error with a code from ErrorCodes and a message.
package org.jose4j.jwt.consumer;

import org.jose4j.jwt.MalformedClaimException;

public interface ErrorCodeValidator {
    Error validate(JwtContext jwtContext) throws MalformedClaimException;

    class Error {
        private final int errorCode;
        private final String errorMessage;

        public Error(int errorCode, String errorMessage) {
            this.errorCode = errorCode;
            this.errorMessage = errorMessage;
        }

        public int getErrorCode() {
            return errorCode;
        }

        public String getErrorMessage() {
            return errorMessage;
        }

        @Override
        public String toString() {
            return "[" + errorCode + "] " + errorMessage;
        }
    }
}
