// Stand-in for the org.jose4j InvalidJwtSignatureException that the JOSE4j bindings call: the JWS signature of a JWT
// did not verify (ErrorCodes.SIGNATURE_INVALID).
package org.jose4j.jwt.consumer;

import org.jose4j.jws.JsonWebSignature;

public class InvalidJwtSignatureException extends InvalidJwtException {
    public InvalidJwtSignatureException(JsonWebSignature jws, JwtContext jwtContext) {
        super("JWT rejected due to invalid signature.",
                new ErrorCodeValidator.Error(ErrorCodes.SIGNATURE_INVALID, "Invalid JWS Signature: " + jws),
                null, jwtContext);
    }
}
