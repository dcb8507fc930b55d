// Stand-in for the org.jose4j TypeValidator that the JOSE4j bindings call: checks the "typ" header (RFC 7515 §4.1.9)
// of the innermost JOSE layer; media types compare case-insensitively with "application/" implied when omitted.
package org.jose4j.jwt.consumer;

import java.util.List;
import java.util.Locale;
import org.jose4j.jwx.HeaderParameterNames;
import org.jose4j.jwx.JsonWebStructure;

public class TypeValidator implements ErrorCodeValidator {
    private final boolean requireType;
    private final String expectedType;

    public TypeValidator(boolean requireType, String expectedType) {
        this.requireType = requireType;
        this.expectedType = expectedType;
    }

    @Override
    public Error validate(JwtContext jwtContext) {
        List<JsonWebStructure> joseObjects = jwtContext.getJoseObjects();
        String typ = joseObjects == null || joseObjects.isEmpty()
                ? null : joseObjects.get(0).getHeader(HeaderParameterNames.TYPE);
        if (typ == null) {
            return requireType ? new Error(ErrorCodes.TYPE_MISSING, "No typ header parameter present in the innermost JWS/JWE.") : null;
        }
        if (expectedType != null && !normalize(expectedType).equals(normalize(typ))) {
            return new Error(ErrorCodes.TYPE_INVALID, "The typ header value (" + typ + ") doesn't match the expected value of "
                    + expectedType + ".");
        }
        return null;
    }

    private static String normalize(String mediaType) {
        String t = mediaType.trim().toLowerCase(Locale.ROOT);
        int semicolon = t.indexOf(';');
        if (semicolon >= 0) {
            t = t.substring(0, semicolon).trim();
        }
        return t.indexOf('/') < 0 ? "application/" + t : t;
    }
}
