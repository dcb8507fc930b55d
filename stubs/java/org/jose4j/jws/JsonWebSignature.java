// Stand-in for the org.jose4j JsonWebSignature class that the JOSE4j bindings call: JWS per RFC 7515 in compact serialization, with RFC 7797 unencoded payloads and detached content.
package org.jose4j.jws;

import java.nio.charset.Charset;
import java.nio.charset.StandardCharsets;
import java.security.Key;
import org.jose4j.jwa.AlgorithmFactoryFactory;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwx.CompactSerializer;
import org.jose4j.jwx.HeaderParameterNames;
import org.jose4j.jwx.JsonWebStructure;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.IntegrityException;
import org.jose4j.lang.InvalidAlgorithmException;
import org.jose4j.lang.JoseException;

public class JsonWebSignature extends JsonWebStructure {
    public static final short COMPACT_SERIALIZATION_PARTS = 3;

    private byte[] payloadBytes;
    private String payloadCharEncoding = "UTF-8";
    private String encodedPayload;

    public JsonWebSignature() {
    }

    @Override
    public void setPayload(String payload) {
        setPayloadBytes(payload == null ? null : payload.getBytes(Charset.forName(payloadCharEncoding)));
    }

    public void setPayloadBytes(byte[] payloadBytes) {
        this.payloadBytes = payloadBytes;
        this.encodedPayload = null;
    }

    // A parsed JWS gives out its payload only after its signature verifies; one being built here gives it as is.
    @Override
    public String getPayload() throws JoseException {
        checkIntegrityIfReceived();
        return getUnverifiedPayload();
    }

    public byte[] getPayloadBytes() throws JoseException {
        checkIntegrityIfReceived();
        return getUnverifiedPayloadBytes();
    }

    private void checkIntegrityIfReceived() throws JoseException {
        if (rawCompactSerialization != null && !verifySignature()) {
            throw new IntegrityException("JWS signature is invalid.");
        }
    }

    public String getUnverifiedPayload() {
        return payloadBytes == null ? null : new String(payloadBytes, Charset.forName(payloadCharEncoding));
    }

    public byte[] getUnverifiedPayloadBytes() {
        return payloadBytes;
    }

    public String getPayloadCharEncoding() {
        return payloadCharEncoding;
    }

    public void setPayloadCharEncoding(String payloadCharEncoding) {
        this.payloadCharEncoding = payloadCharEncoding;
    }

    public String getEncodedPayload() {
        if (encodedPayload != null) {
            return encodedPayload;
        }
        byte[] bytes = payloadBytes == null ? ByteUtil.EMPTY_BYTES : payloadBytes;
        return isRfc7797UnencodedPayload()
                ? new String(bytes, Charset.forName(payloadCharEncoding))
                : base64url.base64UrlEncode(bytes);
    }

    public void setEncodedPayload(String encodedPayload) throws JoseException {
        this.payloadBytes = encodedPayload == null ? null
                : isRfc7797UnencodedPayload()
                ? encodedPayload.getBytes(Charset.forName(payloadCharEncoding))
                : base64url.base64UrlDecode(encodedPayload);
        this.encodedPayload = encodedPayload;
    }

    protected boolean isRfc7797UnencodedPayload() {
        Object b64 = getHeaders().getObjectHeaderValue(HeaderParameterNames.BASE64URL_ENCODE_PAYLOAD);
        return Boolean.FALSE.equals(b64);
    }

    @Override
    protected boolean isSupportedCriticalHeader(String headerName) {
        return HeaderParameterNames.BASE64URL_ENCODE_PAYLOAD.equals(headerName);
    }

    protected byte[] getSignature() {
        return getIntegrity();
    }

    protected void setSignature(byte[] signature) {
        setIntegrity(signature);
    }

    public String getEncodedSignature() {
        byte[] signature = getSignature();
        return base64url.base64UrlEncode(signature == null ? ByteUtil.EMPTY_BYTES : signature);
    }

    @Override
    public JsonWebSignatureAlgorithm getAlgorithm() throws InvalidAlgorithmException {
        return getAlgorithm(true);
    }

    @Override
    public JsonWebSignatureAlgorithm getAlgorithmNoConstraintCheck() throws InvalidAlgorithmException {
        return getAlgorithm(false);
    }

    private JsonWebSignatureAlgorithm getAlgorithm(boolean checkConstraints) throws InvalidAlgorithmException {
        String alg = getAlgorithmHeaderValue();
        if (alg == null) {
            throw new InvalidAlgorithmException("Signature algorithm header (" + HeaderParameterNames.ALGORITHM + ") not set.");
        }
        if (checkConstraints) {
            getAlgorithmConstraints().checkConstraint(alg);
        }
        return AlgorithmFactoryFactory.getInstance().getJwsAlgorithmFactory().getAlgorithm(alg);
    }

    public String getKeyType() throws InvalidAlgorithmException {
        return getAlgorithmNoConstraintCheck().getKeyType();
    }

    public KeyPersuasion getKeyPersuasion() throws InvalidAlgorithmException {
        return getAlgorithmNoConstraintCheck().getKeyPersuasion();
    }

    public CryptoPrimitive prepareSigningPrimitive() throws JoseException {
        JsonWebSignatureAlgorithm algorithm = getAlgorithm();
        Key signingKey = getKey();
        if (isDoKeyValidation()) {
            algorithm.validateSigningKey(signingKey);
        }
        return algorithm.prepareForSign(signingKey, getProviderCtx());
    }

    public void sign() throws JoseException {
        CryptoPrimitive cryptoPrimitive = prepareSigningPrimitive();
        setSignature(getAlgorithm().sign(cryptoPrimitive, getSigningInputBytes()));
    }

    public boolean verifySignature() throws JoseException {
        JsonWebSignatureAlgorithm algorithm = getAlgorithm();
        Key verificationKey = getKey();
        if (isDoKeyValidation()) {
            algorithm.validateVerificationKey(verificationKey);
        }
        checkCrit();
        byte[] signature = getSignature();
        if (signature == null) {
            return false;
        }
        return algorithm.verifySignature(signature, verificationKey, getSigningInputBytes(), getProviderCtx());
    }

    @Override
    public String getCompactSerialization() throws JoseException {
        sign();
        return CompactSerializer.serialize(getEncodedHeader(), getEncodedPayload(), getEncodedSignature());
    }

    public String getDetachedContentCompactSerialization() throws JoseException {
        sign();
        return CompactSerializer.serialize(getEncodedHeader(), "", getEncodedSignature());
    }

    @Override
    protected void setCompactSerializationParts(String[] parts) throws JoseException {
        if (parts.length != COMPACT_SERIALIZATION_PARTS) {
            throw new JoseException("A JWS Compact Serialization must have exactly " + COMPACT_SERIALIZATION_PARTS
                    + " parts separated by period ('.') characters");
        }
        setEncodedHeader(parts[0]);
        setEncodedPayload(parts[1]);
        setSignature(base64url.base64UrlDecode(parts[2]));
    }

    // RFC 7515 section 5.1 (RFC 7797 section 3 when b64 is false): ASCII(header) '.' payload.
    private byte[] getSigningInputBytes() {
        byte[] prefix = (getEncodedHeader() + ".").getBytes(StandardCharsets.US_ASCII);
        if (isRfc7797UnencodedPayload()) {
            return ByteUtil.concat(prefix, payloadBytes == null ? ByteUtil.EMPTY_BYTES : payloadBytes);
        }
        return ByteUtil.concat(prefix, getEncodedPayload().getBytes(StandardCharsets.US_ASCII));
    }
}
