// Stand-in for the org.jose4j ReservedClaimNames constants used by the JOSE4j bindings' Java side: the registered JWT claim names of RFC 7519 §4.1.
package org.jose4j.jwt;

public class ReservedClaimNames {
    public static final String ISSUER = "iss";
    public static final String SUBJECT = "sub";
    public static final String AUDIENCE = "aud";
    public static final String EXPIRATION_TIME = "exp";
    public static final String NOT_BEFORE = "nbf";
    public static final String ISSUED_AT = "iat";
    public static final String JWT_ID = "jti";

    private ReservedClaimNames() {
    }
}
