// Stand-in for the org.jose4j MalformedClaimException thrown by the JwtClaims getters of the JOSE4j bindings' Java side: a claim present with a value of the wrong JSON type.
package org.jose4j.jwt;

public class MalformedClaimException extends Exception {
    public MalformedClaimException(String message) {
        super(message);
    }

    public MalformedClaimException(String message, Throwable cause) {
        super(message, cause);
    }
}
