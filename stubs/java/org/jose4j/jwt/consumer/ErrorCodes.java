// Stand-in for the org.jose4j ErrorCodes constants of the JOSE4j bindings' Java side: the codes carried by
// ErrorCodeValidator.Error in an InvalidJwtException (see InvalidJwtException.hasErrorCode).
package org.jose4j.jwt.consumer;

public class ErrorCodes {
    public static final int MISC = 1;                             // anything else; also plain Validator failures
    public static final int EXPIRED = 2;                          // evaluation time on or after exp (+ skew)
    public static final int NOT_YET_VALID = 3;                    // evaluation time before nbf (- skew)
    public static final int ISSUED_AT_INVALID_FUTURE = 4;         // iat further in the future than allowed
    public static final int ISSUED_AT_INVALID_PAST = 5;           // iat further in the past than allowed
    public static final int EXPIRATION_TOO_FAR_IN_FUTURE = 6;     // exp beyond the max future validity
    public static final int EXPIRATION_MISSING = 7;
    public static final int ISSUED_AT_MISSING = 8;
    public static final int NOT_BEFORE_MISSING = 9;
    public static final int AUDIENCE_MISSING = 10;
    public static final int AUDIENCE_INVALID = 11;
    public static final int ISSUER_MISSING = 12;
    public static final int ISSUER_INVALID = 13;
    public static final int SUBJECT_MISSING = 14;
    public static final int SUBJECT_INVALID = 15;
    public static final int JWT_ID_MISSING = 16;
    public static final int JSON_INVALID = 17;                    // the claims set is not a JSON object
    public static final int MALFORMED_CLAIM = 18;                 // a claim of the wrong JSON type
    public static final int TYPE_MISSING = 19;                    // no typ header
    public static final int TYPE_INVALID = 20;                    // typ header other than expected
    public static final int SIGNATURE_MISSING = 21;               // no JWS with a real (not "none") signature
    public static final int SIGNATURE_INVALID = 22;               // JWS signature check failed
    public static final int ENCRYPTION_MISSING = 23;              // encryption required but no JWE
    public static final int INTEGRITY_MISSING = 24;               // neither a signature nor symmetric JWE
    public static final int UNRESOLVABLE_KEY = 25;                // no verification or decryption key found
    public static final int DECRYPTION_FAILED = 26;               // JWE could not be decrypted
    public static final int ALGORITHM_NOT_PERMITTED = 27;         // alg/enc refused by the algorithm constraints
    public static final int INVALID_SERIALIZATION = 28;           // not a JWS or JWE compact serialization

    private ErrorCodes() {
    }
}
