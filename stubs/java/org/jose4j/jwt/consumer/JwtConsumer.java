// Stand-in for the org.jose4j JwtConsumer class that the JOSE4j bindings call: takes a JWT in JWS or JWE compact
// serialization (nested when the "cty" header says JWT, RFC 7519 §5.2), decrypts and verifies each layer with the
// configured keys or resolvers and algorithm constraints, then runs the claim validators. Built by JwtConsumerBuilder.
package org.jose4j.jwt.consumer;

import java.security.Key;
import java.util.ArrayList;
import java.util.Collections;
import java.util.List;
import org.jose4j.jwa.AlgorithmConstraints;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwe.JsonWebEncryption;
import org.jose4j.jws.JsonWebSignature;
import org.jose4j.jwt.JwtClaims;
import org.jose4j.jwt.MalformedClaimException;
import org.jose4j.jwx.CompactSerializer;
import org.jose4j.jwx.HeaderParameterNames;
import org.jose4j.jwx.JsonWebStructure;
import org.jose4j.keys.resolvers.DecryptionKeyResolver;
import org.jose4j.keys.resolvers.VerificationKeyResolver;
import org.jose4j.lang.InvalidAlgorithmException;
import org.jose4j.lang.JoseException;
import org.jose4j.lang.UnresolvableKeyException;

public class JwtConsumer {
    private static final String NONE = "none";

    private VerificationKeyResolver verificationKeyResolver;
    private DecryptionKeyResolver decryptionKeyResolver;
    private List<ErrorCodeValidator> validators = new ArrayList<>();
    private AlgorithmConstraints jwsAlgorithmConstraints;
    private AlgorithmConstraints jweAlgorithmConstraints;
    private AlgorithmConstraints jweContentEncryptionAlgorithmConstraints;
    private boolean requireSignature = true;
    private boolean requireEncryption;
    private boolean requireIntegrity;
    private boolean liberalContentTypeHandling;
    private boolean skipSignatureVerification;
    private boolean skipVerificationKeyResolutionOnNone;
    private boolean relaxVerificationKeyValidation;
    private boolean relaxDecryptionKeyValidation;
    private JwsCustomizer jwsCustomizer;
    private JweCustomizer jweCustomizer;
    private ProviderContext jwsProviderContext;
    private ProviderContext jweProviderContext;

    JwtConsumer() {
    }

    void setVerificationKeyResolver(VerificationKeyResolver r) { verificationKeyResolver = r; }
    void setDecryptionKeyResolver(DecryptionKeyResolver r) { decryptionKeyResolver = r; }
    void setValidators(List<ErrorCodeValidator> v) { validators = v; }
    void setJwsAlgorithmConstraints(AlgorithmConstraints c) { jwsAlgorithmConstraints = c; }
    void setJweAlgorithmConstraints(AlgorithmConstraints c) { jweAlgorithmConstraints = c; }
    void setJweContentEncryptionAlgorithmConstraints(AlgorithmConstraints c) { jweContentEncryptionAlgorithmConstraints = c; }
    void setRequireSignature(boolean b) { requireSignature = b; }
    void setRequireEncryption(boolean b) { requireEncryption = b; }
    void setRequireIntegrity(boolean b) { requireIntegrity = b; }
    void setLiberalContentTypeHandling(boolean b) { liberalContentTypeHandling = b; }
    void setSkipSignatureVerification(boolean b) { skipSignatureVerification = b; }
    void setRelaxVerificationKeyValidation(boolean b) { relaxVerificationKeyValidation = b; }
    void setRelaxDecryptionKeyValidation(boolean b) { relaxDecryptionKeyValidation = b; }
    void setJwsCustomizer(JwsCustomizer c) { jwsCustomizer = c; }
    void setJweCustomizer(JweCustomizer c) { jweCustomizer = c; }
    void setJwsProviderContext(ProviderContext p) { jwsProviderContext = p; }
    void setJweProviderContext(ProviderContext p) { jweProviderContext = p; }

    public void setSkipVerificationKeyResolutionOnNone(boolean skipVerificationKeyResolutionOnNone) {
        this.skipVerificationKeyResolutionOnNone = skipVerificationKeyResolutionOnNone;
    }

    public JwtClaims processToClaims(String jwt) throws InvalidJwtException {
        return process(jwt).getJwtClaims();
    }

    public JwtContext process(String jwt) throws InvalidJwtException {
        JwtContext jwtContext = unwrap(jwt);
        processContext(jwtContext);
        return jwtContext;
    }

    // Peels the JOSE layers from the outside in, decrypting each JWE on the way (a JWS payload can be read before
    // its signature is checked; processContext checks it), until the payload is the claims set.
    private JwtContext unwrap(String jwt) throws InvalidJwtException {
        List<JsonWebStructure> joseObjects = new ArrayList<>();
        JwtContext partial = new JwtContext(jwt, null, Collections.unmodifiableList(joseObjects));
        String working = jwt;
        JwtClaims claims = null;
        while (claims == null) {
            JsonWebStructure jose = parseJose(working, partial);
            List<JsonWebStructure> outer = outermostFirst(joseObjects);
            String payload = jose instanceof JsonWebEncryption
                    ? decrypt((JsonWebEncryption) jose, outer, partial)
                    : ((JsonWebSignature) jose).getUnverifiedPayload();
            joseObjects.add(0, jose);
            String cty = jose.getContentTypeHeaderValue();
            if (cty != null && (cty.equalsIgnoreCase("JWT") || cty.equalsIgnoreCase("application/jwt"))) {
                working = payload;
                continue;
            }
            try {
                claims = JwtClaims.parse(payload, partial);
            } catch (InvalidJwtException e) {
                if (liberalContentTypeHandling && cty == null && payload != null && isCompactSerialization(payload)) {
                    working = payload;
                    continue;
                }
                throw e;
            }
        }
        return new JwtContext(jwt, claims, Collections.unmodifiableList(joseObjects));
    }

    // Resolvers and customizers get the enclosing layers outermost first (the context lists them innermost first).
    private static List<JsonWebStructure> outermostFirst(List<JsonWebStructure> innermostFirst) {
        List<JsonWebStructure> copy = new ArrayList<>(innermostFirst);
        Collections.reverse(copy);
        return Collections.unmodifiableList(copy);
    }

    private static boolean isCompactSerialization(String s) {
        int parts = CompactSerializer.deserialize(s.trim()).length;
        return parts == 3 || parts == 5;
    }

    private static JsonWebStructure parseJose(String cs, JwtContext ctx) throws InvalidJwtException {
        if (cs == null) {
            throw fail(ErrorCodes.INVALID_SERIALIZATION, "The JWT is null.", null, ctx);
        }
        int parts = CompactSerializer.deserialize(cs.trim()).length;
        JsonWebStructure jose;
        if (parts == 3) {
            jose = new JsonWebSignature();
        } else if (parts == 5) {
            jose = new JsonWebEncryption();
        } else {
            throw fail(ErrorCodes.INVALID_SERIALIZATION, "Invalid JOSE Compact Serialization: expected 3 (JWS) or 5 (JWE) parts but got "
                    + parts + " in '" + cs + "'.", null, ctx);
        }
        try {
            jose.setCompactSerialization(cs.trim());
        } catch (JoseException | RuntimeException e) {
            throw fail(ErrorCodes.INVALID_SERIALIZATION, "Unable to parse the JOSE Compact Serialization '" + cs + "': " + e, e, ctx);
        }
        return jose;
    }

    private String decrypt(JsonWebEncryption jwe, List<JsonWebStructure> outer, JwtContext ctx) throws InvalidJwtException {
        jwe.setDoKeyValidation(!relaxDecryptionKeyValidation);
        if (jweAlgorithmConstraints != null) {
            jwe.setAlgorithmConstraints(jweAlgorithmConstraints);
        }
        if (jweContentEncryptionAlgorithmConstraints != null) {
            jwe.setContentEncryptionAlgorithmConstraints(jweContentEncryptionAlgorithmConstraints);
        }
        if (jweProviderContext != null) {
            jwe.setProviderContext(jweProviderContext);
        }
        if (jweCustomizer != null) {
            jweCustomizer.customize(jwe, outer);
        }
        checkJweConstraints(jwe, ctx);
        if (decryptionKeyResolver == null) {
            throw fail(ErrorCodes.UNRESOLVABLE_KEY, "No decryption key or decryption key resolver is set to decrypt " + jwe, null, ctx);
        }
        Key key;
        try {
            key = decryptionKeyResolver.resolveKey(jwe, outer);
        } catch (UnresolvableKeyException e) {
            throw fail(ErrorCodes.UNRESOLVABLE_KEY, "Unable to resolve a decryption key for " + jwe + ": " + e.getMessage(), e, ctx);
        }
        jwe.setKey(key);
        try {
            return jwe.getPayload();
        } catch (InvalidAlgorithmException e) {
            throw fail(ErrorCodes.ALGORITHM_NOT_PERMITTED, "Unable to decrypt " + jwe + ": " + e.getMessage(), e, ctx);
        } catch (JoseException | RuntimeException e) {
            throw fail(ErrorCodes.DECRYPTION_FAILED, "Unable to decrypt " + jwe + ": " + e, e, ctx);
        }
    }

    private void checkJweConstraints(JsonWebEncryption jwe, JwtContext ctx) throws InvalidJwtException {
        try {
            if (jweAlgorithmConstraints != null) {
                jweAlgorithmConstraints.checkConstraint(jwe.getAlgorithmHeaderValue());
            }
            if (jweContentEncryptionAlgorithmConstraints != null) {
                jweContentEncryptionAlgorithmConstraints.checkConstraint(jwe.getHeader(HeaderParameterNames.ENCRYPTION_METHOD));
            }
        } catch (InvalidAlgorithmException e) {
            throw fail(ErrorCodes.ALGORITHM_NOT_PERMITTED, e.getMessage() + " (" + jwe + ")", e, ctx);
        }
    }

    // Checks the requirements on the layers, verifies each JWS signature (outermost layer first), then runs the validators.
    public void processContext(JwtContext jwtContext) throws InvalidJwtException {
        List<JsonWebStructure> layers = jwtContext.getJoseObjects();
        boolean hasSignature = false;
        boolean hasEncryption = false;
        boolean hasSymmetricEncryption = false;
        for (JsonWebStructure jose : layers) {
            if (jose instanceof JsonWebSignature) {
                hasSignature |= !NONE.equals(jose.getAlgorithmHeaderValue());
            } else if (jose instanceof JsonWebEncryption) {
                hasEncryption = true;
                hasSymmetricEncryption |= isSymmetricKeyManagement(jose.getAlgorithmHeaderValue());
            }
        }
        if (requireSignature && !hasSignature) {
            throw fail(ErrorCodes.SIGNATURE_MISSING, "The JWT has no signature but the JWT Consumer is configured to require one: " + jwtContext.getJwt(), null, jwtContext);
        }
        if (requireEncryption && !hasEncryption) {
            throw fail(ErrorCodes.ENCRYPTION_MISSING, "The JWT has no encryption but the JWT Consumer is configured to require it: " + jwtContext.getJwt(), null, jwtContext);
        }
        if (requireIntegrity && !hasSignature && !hasSymmetricEncryption) {
            throw fail(ErrorCodes.INTEGRITY_MISSING, "The JWT has no integrity protection (signature/MAC or symmetric AEAD encryption) "
                    + "but the JWT Consumer is configured to require it: " + jwtContext.getJwt(), null, jwtContext);
        }

        for (int i = layers.size() - 1; i >= 0; i--) {
            JsonWebStructure jose = layers.get(i);
            List<JsonWebStructure> outer = outermostFirst(layers.subList(i + 1, layers.size()));
            if (jose instanceof JsonWebSignature) {
                verify((JsonWebSignature) jose, outer, jwtContext);
            } else if (jose instanceof JsonWebEncryption) {
                checkJweConstraints((JsonWebEncryption) jose, jwtContext);
            }
        }

        List<ErrorCodeValidator.Error> errors = new ArrayList<>();
        for (ErrorCodeValidator validator : validators) {
            ErrorCodeValidator.Error error;
            try {
                error = validator.validate(jwtContext);
            } catch (MalformedClaimException e) {
                error = new ErrorCodeValidator.Error(ErrorCodes.MALFORMED_CLAIM, e.getMessage());
            } catch (RuntimeException e) {
                error = new ErrorCodeValidator.Error(ErrorCodes.MISC, "Unexpected exception thrown from validator "
                        + validator.getClass().getName() + ": " + e);
            }
            if (error != null) {
                errors.add(error);
            }
        }
        if (!errors.isEmpty()) {
            JwtClaims claims = jwtContext.getJwtClaims();
            throw new InvalidJwtException("JWT (claims->" + (claims == null ? null : claims.getRawJson())
                    + ") rejected due to invalid claims or other invalid content.", errors, jwtContext);
        }
    }

    private void verify(JsonWebSignature jws, List<JsonWebStructure> outer, JwtContext ctx) throws InvalidJwtException {
        jws.setDoKeyValidation(!relaxVerificationKeyValidation);
        if (jwsAlgorithmConstraints != null) {
            jws.setAlgorithmConstraints(jwsAlgorithmConstraints);
        }
        if (jwsProviderContext != null) {
            jws.setProviderContext(jwsProviderContext);
        }
        if (jwsCustomizer != null) {
            jwsCustomizer.customize(jws, outer);
        }
        String alg = jws.getAlgorithmHeaderValue();
        try {
            if (jwsAlgorithmConstraints != null) {
                jwsAlgorithmConstraints.checkConstraint(alg);
            }
        } catch (InvalidAlgorithmException e) {
            throw fail(ErrorCodes.ALGORITHM_NOT_PERMITTED, e.getMessage() + " (" + jws + ")", e, ctx);
        }
        if (skipSignatureVerification) {
            return;
        }
        Key key = null;
        if (!(NONE.equals(alg) && skipVerificationKeyResolutionOnNone) && verificationKeyResolver != null) {
            try {
                key = verificationKeyResolver.resolveKey(jws, outer);
            } catch (UnresolvableKeyException e) {
                throw fail(ErrorCodes.UNRESOLVABLE_KEY, "Unable to resolve a verification key for " + jws + ": " + e.getMessage(), e, ctx);
            }
        }
        jws.setKey(key);
        boolean valid;
        try {
            valid = jws.verifySignature();
        } catch (InvalidAlgorithmException e) {
            throw fail(ErrorCodes.ALGORITHM_NOT_PERMITTED, "Unable to verify the signature of " + jws + ": " + e.getMessage(), e, ctx);
        } catch (JoseException | RuntimeException e) {
            throw fail(ErrorCodes.MISC, "Unable to verify the signature of " + jws + ": " + e, e, ctx);
        }
        if (!valid) {
            throw new InvalidJwtSignatureException(jws, ctx);
        }
    }

    // RFC 7518 §4: dir, AES key wrap, AES GCM key wrap and PBES2 share a secret with the sender, so the AEAD tag
    // also authenticates the sender; RSA and ECDH-ES key management do not.
    private static boolean isSymmetricKeyManagement(String alg) {
        return alg != null && (alg.equals("dir") || alg.startsWith("PBES2")
                || (alg.startsWith("A") && alg.endsWith("KW")));
    }

    private static InvalidJwtException fail(int code, String message, Throwable cause, JwtContext ctx) {
        return new InvalidJwtException("JWT processing failed.", new ErrorCodeValidator.Error(code, message), cause, ctx);
    }
}
