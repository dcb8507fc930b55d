// Stand-in for the org.jose4j JwtConsumerBuilder class that the JOSE4j bindings call: collects keys or key resolvers,
// algorithm constraints, requirements and claim expectations, and builds a JwtConsumer with the default validators
// (time claims, audience, issuer, subject, jti, typ when asked) followed by any registered ones.
package org.jose4j.jwt.consumer;

import java.security.Key;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.LinkedHashSet;
import java.util.List;
import java.util.Set;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmConstraints;
import org.jose4j.jwt.NumericDate;
import org.jose4j.keys.resolvers.DecryptionKeyResolver;
import org.jose4j.keys.resolvers.VerificationKeyResolver;

public class JwtConsumerBuilder {
    private VerificationKeyResolver verificationKeyResolver;
    private DecryptionKeyResolver decryptionKeyResolver;
    private AlgorithmConstraints jwsAlgorithmConstraints;
    private AlgorithmConstraints jweAlgorithmConstraints;
    private AlgorithmConstraints jweContentEncryptionAlgorithmConstraints;

    private boolean skipDefaultAudienceValidation;
    private Set<String> expectedAudience;
    private boolean requireAudienceClaim;
    private String[] expectedIssuers;
    private boolean requireIssuer;
    private boolean requireSubject;
    private String expectedSubject;
    private boolean requireJti;
    private TypeValidator typeValidator;
    private boolean requireExp;
    private boolean requireIat;
    private boolean requireNbf;
    private int iatAllowedSecondsInTheFuture = -1;
    private int iatAllowedSecondsInThePast = -1;
    private NumericDate evaluationTime;
    private int allowedClockSkewSeconds;
    private int maxFutureValidityInMinutes;
    private final List<ErrorCodeValidator> customValidators = new ArrayList<>();

    private boolean skipAllValidators;
    private boolean skipAllDefaultValidators;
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

    public JwtConsumerBuilder() {
    }

    public JwtConsumerBuilder setVerificationKey(Key verificationKey) {
        verificationKeyResolver = (jws, nestingContext) -> verificationKey;
        return this;
    }

    public JwtConsumerBuilder setVerificationKeyResolver(VerificationKeyResolver verificationKeyResolver) {
        this.verificationKeyResolver = verificationKeyResolver;
        return this;
    }

    public JwtConsumerBuilder setDecryptionKey(Key decryptionKey) {
        decryptionKeyResolver = (jwe, nestingContext) -> decryptionKey;
        return this;
    }

    public JwtConsumerBuilder setDecryptionKeyResolver(DecryptionKeyResolver decryptionKeyResolver) {
        this.decryptionKeyResolver = decryptionKeyResolver;
        return this;
    }

    public JwtConsumerBuilder setJwsAlgorithmConstraints(AlgorithmConstraints constraints) {
        jwsAlgorithmConstraints = constraints;
        return this;
    }

    public JwtConsumerBuilder setJwsAlgorithmConstraints(AlgorithmConstraints.ConstraintType type, String... algorithms) {
        return setJwsAlgorithmConstraints(new AlgorithmConstraints(type, algorithms));
    }

    public JwtConsumerBuilder setJweAlgorithmConstraints(AlgorithmConstraints constraints) {
        jweAlgorithmConstraints = constraints;
        return this;
    }

    public JwtConsumerBuilder setJweAlgorithmConstraints(AlgorithmConstraints.ConstraintType type, String... algorithms) {
        return setJweAlgorithmConstraints(new AlgorithmConstraints(type, algorithms));
    }

    public JwtConsumerBuilder setJweContentEncryptionAlgorithmConstraints(AlgorithmConstraints constraints) {
        jweContentEncryptionAlgorithmConstraints = constraints;
        return this;
    }

    public JwtConsumerBuilder setJweContentEncryptionAlgorithmConstraints(AlgorithmConstraints.ConstraintType type, String... algorithms) {
        return setJweContentEncryptionAlgorithmConstraints(new AlgorithmConstraints(type, algorithms));
    }

    public JwtConsumerBuilder setSkipDefaultAudienceValidation() {
        skipDefaultAudienceValidation = true;
        return this;
    }

    public JwtConsumerBuilder setExpectedAudience(String... audience) {
        return setExpectedAudience(true, audience);
    }

    public JwtConsumerBuilder setExpectedAudience(boolean requireAudienceClaim, String... audience) {
        this.requireAudienceClaim = requireAudienceClaim;
        this.expectedAudience = audience == null ? new LinkedHashSet<>() : new LinkedHashSet<>(Arrays.asList(audience));
        return this;
    }

    public JwtConsumerBuilder setExpectedIssuer(String expectedIssuer) {
        return setExpectedIssuer(true, expectedIssuer);
    }

    public JwtConsumerBuilder setExpectedIssuer(boolean requireIssuer, String expectedIssuer) {
        return setExpectedIssuers(requireIssuer, expectedIssuer == null ? null : new String[] {expectedIssuer});
    }

    public JwtConsumerBuilder setExpectedIssuers(boolean requireIssuer, String... expectedIssuers) {
        this.requireIssuer = requireIssuer;
        this.expectedIssuers = expectedIssuers == null ? null : expectedIssuers.clone();
        return this;
    }

    public JwtConsumerBuilder setRequireSubject() {
        requireSubject = true;
        return this;
    }

    public JwtConsumerBuilder setExpectedSubject(String subject) {
        expectedSubject = subject;
        return setRequireSubject();
    }

    public JwtConsumerBuilder setRequireJwtId() {
        requireJti = true;
        return this;
    }

    public JwtConsumerBuilder setExpectedType(boolean requireType, String expectedType) {
        typeValidator = new TypeValidator(requireType, expectedType);
        return this;
    }

    public JwtConsumerBuilder setRequireExpirationTime() {
        requireExp = true;
        return this;
    }

    public JwtConsumerBuilder setRequireIssuedAt() {
        requireIat = true;
        return this;
    }

    public JwtConsumerBuilder setRequireNotBefore() {
        requireNbf = true;
        return this;
    }

    public JwtConsumerBuilder setIssuedAtRestrictions(int allowedSecondsInTheFuture, int allowedSecondsInThePast) {
        iatAllowedSecondsInTheFuture = allowedSecondsInTheFuture;
        iatAllowedSecondsInThePast = allowedSecondsInThePast;
        return this;
    }

    public JwtConsumerBuilder setEvaluationTime(NumericDate evaluationTime) {
        this.evaluationTime = evaluationTime == null ? null : NumericDate.fromSeconds(evaluationTime.getValue());
        return this;
    }

    public JwtConsumerBuilder setAllowedClockSkewInSeconds(int secondsOfAllowedClockSkew) {
        allowedClockSkewSeconds = secondsOfAllowedClockSkew;
        return this;
    }

    public JwtConsumerBuilder setMaxFutureValidityInMinutes(int maxFutureValidityInMinutes) {
        this.maxFutureValidityInMinutes = maxFutureValidityInMinutes;
        return this;
    }

    public JwtConsumerBuilder registerValidator(ErrorCodeValidator validator) {
        customValidators.add(validator);
        return this;
    }

    // A plain Validator's message is reported with ErrorCodes.MISC.
    public JwtConsumerBuilder registerValidator(Validator validator) {
        customValidators.add(ctx -> {
            String message = validator.validate(ctx);
            return message == null ? null : new ErrorCodeValidator.Error(ErrorCodes.MISC, message);
        });
        return this;
    }

    public JwtConsumerBuilder setSkipAllValidators() {
        skipAllValidators = true;
        return this;
    }

    public JwtConsumerBuilder setSkipAllDefaultValidators() {
        skipAllDefaultValidators = true;
        return this;
    }

    public JwtConsumerBuilder setDisableRequireSignature() {
        requireSignature = false;
        return this;
    }

    public JwtConsumerBuilder setEnableRequireEncryption() {
        requireEncryption = true;
        return this;
    }

    public JwtConsumerBuilder setEnableRequireIntegrity() {
        requireIntegrity = true;
        return this;
    }

    public JwtConsumerBuilder setEnableLiberalContentTypeHandling() {
        liberalContentTypeHandling = true;
        return this;
    }

    public JwtConsumerBuilder setSkipSignatureVerification() {
        skipSignatureVerification = true;
        return this;
    }

    public JwtConsumerBuilder setSkipVerificationKeyResolutionOnNone() {
        skipVerificationKeyResolutionOnNone = true;
        return this;
    }

    public JwtConsumerBuilder setRelaxVerificationKeyValidation() {
        relaxVerificationKeyValidation = true;
        return this;
    }

    public JwtConsumerBuilder setRelaxDecryptionKeyValidation() {
        relaxDecryptionKeyValidation = true;
        return this;
    }

    public JwtConsumerBuilder setJwsCustomizer(JwsCustomizer jwsCustomizer) {
        this.jwsCustomizer = jwsCustomizer;
        return this;
    }

    public JwtConsumerBuilder setJweCustomizer(JweCustomizer jweCustomizer) {
        this.jweCustomizer = jweCustomizer;
        return this;
    }

    public JwtConsumerBuilder setJwsProviderContext(ProviderContext jwsProviderContext) {
        this.jwsProviderContext = jwsProviderContext;
        return this;
    }

    public JwtConsumerBuilder setJweProviderContext(ProviderContext jweProviderContext) {
        this.jweProviderContext = jweProviderContext;
        return this;
    }

    public JwtConsumer build() {
        List<ErrorCodeValidator> validators = new ArrayList<>();
        if (!skipAllValidators) {
            if (!skipAllDefaultValidators) {
                NumericDateValidator dateValidator = new NumericDateValidator();
                dateValidator.setRequireExp(requireExp);
                dateValidator.setRequireIat(requireIat);
                dateValidator.setRequireNbf(requireNbf);
                dateValidator.setIatAllowedSecondsInTheFuture(iatAllowedSecondsInTheFuture);
                dateValidator.setIatAllowedSecondsInThePast(iatAllowedSecondsInThePast);
                dateValidator.setEvaluationTime(evaluationTime);
                dateValidator.setAllowedClockSkewSeconds(allowedClockSkewSeconds);
                dateValidator.setMaxFutureValidityInMinutes(maxFutureValidityInMinutes);
                validators.add(dateValidator);
                if (!skipDefaultAudienceValidation) {
                    validators.add(new AudValidator(expectedAudience, requireAudienceClaim));
                }
                validators.add(new IssValidator(requireIssuer, expectedIssuers));
                validators.add(expectedSubject != null ? new SubValidator(expectedSubject) : new SubValidator(requireSubject));
                validators.add(new JtiValidator(requireJti));
                if (typeValidator != null) {
                    validators.add(typeValidator);
                }
            }
            validators.addAll(customValidators);
        }
        JwtConsumer consumer = new JwtConsumer();
        consumer.setValidators(validators);
        consumer.setVerificationKeyResolver(verificationKeyResolver);
        consumer.setDecryptionKeyResolver(decryptionKeyResolver);
        consumer.setJwsAlgorithmConstraints(jwsAlgorithmConstraints);
        consumer.setJweAlgorithmConstraints(jweAlgorithmConstraints);
        consumer.setJweContentEncryptionAlgorithmConstraints(jweContentEncryptionAlgorithmConstraints);
        consumer.setRequireSignature(requireSignature);
        consumer.setRequireEncryption(requireEncryption);
        consumer.setRequireIntegrity(requireIntegrity);
        consumer.setLiberalContentTypeHandling(liberalContentTypeHandling);
        consumer.setSkipSignatureVerification(skipSignatureVerification);
        consumer.setSkipVerificationKeyResolutionOnNone(skipVerificationKeyResolutionOnNone);
        consumer.setRelaxVerificationKeyValidation(relaxVerificationKeyValidation);
        consumer.setRelaxDecryptionKeyValidation(relaxDecryptionKeyValidation);
        consumer.setJwsCustomizer(jwsCustomizer);
        consumer.setJweCustomizer(jweCustomizer);
        consumer.setJwsProviderContext(jwsProviderContext);
        consumer.setJweProviderContext(jweProviderContext);
        return consumer;
    }
}
