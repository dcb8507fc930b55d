// Stand-in for the org.jose4j JsonWebStructure class that the JOSE4j bindings call: what JWS and JWE share (header, key, integrity bytes, constraints, crit handling, compact serialization parsing).
package org.jose4j.jwx;

import java.io.ByteArrayInputStream;
import java.security.Key;
import java.security.MessageDigest;
import java.security.NoSuchAlgorithmException;
import java.security.cert.CertificateEncodingException;
import java.security.cert.CertificateException;
import java.security.cert.CertificateFactory;
import java.security.cert.X509Certificate;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.Base64;
import java.util.Collections;
import java.util.HashSet;
import java.util.List;
import java.util.Set;
import org.jose4j.base64url.Base64Url;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.Algorithm;
import org.jose4j.jwa.AlgorithmConstraints;
import org.jose4j.jwe.JsonWebEncryption;
import org.jose4j.jwk.PublicJsonWebKey;
import org.jose4j.jws.JsonWebSignature;
import org.jose4j.lang.InvalidAlgorithmException;
import org.jose4j.lang.JoseException;

public abstract class JsonWebStructure {
    private static final ProviderContext DEFAULT_PROVIDER_CONTEXT = new ProviderContext();

    protected Base64Url base64url = new Base64Url();
    protected String rawCompactSerialization;

    private Headers headers = new Headers();
    private byte[] integrity;
    private Key key;
    private boolean doKeyValidation = true;
    private AlgorithmConstraints algorithmConstraints = AlgorithmConstraints.NO_CONSTRAINTS;
    private ProviderContext providerCtx = DEFAULT_PROVIDER_CONTEXT;
    private Set<String> knownCriticalHeaders = Collections.emptySet();

    public JsonWebStructure() {
    }

    public abstract String getCompactSerialization() throws JoseException;

    public abstract String getPayload() throws JoseException;

    public abstract void setPayload(String payload);

    public abstract Algorithm getAlgorithm() throws InvalidAlgorithmException;

    public abstract Algorithm getAlgorithmNoConstraintCheck() throws InvalidAlgorithmException;

    protected abstract void setCompactSerializationParts(String[] parts) throws JoseException;

    public static JsonWebStructure fromCompactSerialization(String cs) throws JoseException {
        String[] parts = CompactSerializer.deserialize(cs);
        JsonWebStructure jwx;
        if (parts.length == 3) {
            jwx = new JsonWebSignature();
        } else if (parts.length == 5) {
            jwx = new JsonWebEncryption();
        } else {
            throw new JoseException("Invalid JOSE Compact Serialization. Expecting either 3 or 5 parts for JWS or JWE "
                    + "respectively but was " + parts.length + ".");
        }
        jwx.setCompactSerialization(cs);
        return jwx;
    }

    public void setCompactSerialization(String compactSerialization) throws JoseException {
        if (compactSerialization == null) {
            throw new JoseException("The compact serialization cannot be null.");
        }
        setCompactSerializationParts(CompactSerializer.deserialize(compactSerialization));
        rawCompactSerialization = compactSerialization;
    }

    @Deprecated
    public String getHeader() {
        return getHeaders().getFullHeaderAsJsonString();
    }

    protected String getEncodedHeader() {
        return headers.getEncodedHeader();
    }

    protected void setEncodedHeader(String encodedHeader) throws JoseException {
        checkNotEmptyPart(encodedHeader, "Encoded Header");
        headers.setEncodedHeader(encodedHeader);
    }

    public Headers getHeaders() {
        return headers;
    }

    public void setHeader(String name, String value) {
        headers.setStringHeaderValue(name, value);
    }

    public void setHeader(String name, Object value) {
        headers.setObjectHeaderValue(name, value);
    }

    public String getHeader(String name) {
        return headers.getStringHeaderValue(name);
    }

    public Object getObjectHeader(String name) {
        return headers.getObjectHeaderValue(name);
    }

    public void setAlgorithmHeaderValue(String alg) {
        setHeader(HeaderParameterNames.ALGORITHM, alg);
    }

    public String getAlgorithmHeaderValue() {
        return getHeader(HeaderParameterNames.ALGORITHM);
    }

    public void setContentTypeHeaderValue(String cty) {
        setHeader(HeaderParameterNames.CONTENT_TYPE, cty);
    }

    public String getContentTypeHeaderValue() {
        return getHeader(HeaderParameterNames.CONTENT_TYPE);
    }

    public void setKeyIdHeaderValue(String kid) {
        setHeader(HeaderParameterNames.KEY_ID, kid);
    }

    public String getKeyIdHeaderValue() {
        return getHeader(HeaderParameterNames.KEY_ID);
    }

    public PublicJsonWebKey getJwkHeader() throws JoseException {
        String provider = providerCtx.getGeneralProviderContext().getKeyFactoryProvider();
        return headers.getPublicJwkHeaderValue(HeaderParameterNames.JWK, provider);
    }

    public void setJwkHeader(PublicJsonWebKey jwk) {
        headers.setJwkHeaderValue(HeaderParameterNames.JWK, jwk);
    }

    public void setCertificateChainHeaderValue(X509Certificate... chain) {
        List<String> encoded = new ArrayList<>();
        try {
            for (X509Certificate cert : chain) {
                encoded.add(Base64.getEncoder().encodeToString(cert.getEncoded()));
            }
        } catch (CertificateEncodingException e) {
            throw new IllegalArgumentException("Unable to encode certificate: " + e, e);
        }
        setHeader(HeaderParameterNames.X509_CERTIFICATE_CHAIN, encoded);
    }

    public List<X509Certificate> getCertificateChainHeaderValue() throws JoseException {
        Object value = headers.getObjectHeaderValue(HeaderParameterNames.X509_CERTIFICATE_CHAIN);
        if (value == null) {
            return null;
        }
        if (!(value instanceof List)) {
            throw new JoseException("The x5c header is not a JSON array.");
        }
        List<X509Certificate> chain = new ArrayList<>();
        try {
            CertificateFactory cf = CertificateFactory.getInstance("X.509");
            for (Object item : (List<?>) value) {
                byte[] der = Base64.getMimeDecoder().decode(String.valueOf(item));
                chain.add((X509Certificate) cf.generateCertificate(new ByteArrayInputStream(der)));
            }
        } catch (CertificateException | IllegalArgumentException e) {
            throw new JoseException("Unable to parse the x5c header: " + e, e);
        }
        return chain;
    }

    public X509Certificate getLeafCertificateHeaderValue() throws JoseException {
        List<X509Certificate> chain = getCertificateChainHeaderValue();
        return chain == null || chain.isEmpty() ? null : chain.get(0);
    }

    public void setX509CertSha1ThumbprintHeaderValue(String x5t) {
        setHeader(HeaderParameterNames.X509_CERTIFICATE_THUMBPRINT, x5t);
    }

    public void setX509CertSha1ThumbprintHeaderValue(X509Certificate certificate) {
        setX509CertSha1ThumbprintHeaderValue(thumbprint(certificate, "SHA-1"));
    }

    public String getX509CertSha1ThumbprintHeaderValue() {
        return getHeader(HeaderParameterNames.X509_CERTIFICATE_THUMBPRINT);
    }

    public void setX509CertSha256ThumbprintHeaderValue(String x5tS256) {
        setHeader(HeaderParameterNames.X509_CERTIFICATE_SHA256_THUMBPRINT, x5tS256);
    }

    public void setX509CertSha256ThumbprintHeaderValue(X509Certificate certificate) {
        setX509CertSha256ThumbprintHeaderValue(thumbprint(certificate, "SHA-256"));
    }

    public String getX509CertSha256ThumbprintHeaderValue() {
        return getHeader(HeaderParameterNames.X509_CERTIFICATE_SHA256_THUMBPRINT);
    }

    private String thumbprint(X509Certificate certificate, String hash) {
        try {
            return base64url.base64UrlEncode(MessageDigest.getInstance(hash).digest(certificate.getEncoded()));
        } catch (NoSuchAlgorithmException | CertificateEncodingException e) {
            throw new IllegalStateException("Unable to compute the " + hash + " certificate thumbprint: " + e, e);
        }
    }

    public Key getKey() {
        return key;
    }

    public void setKey(Key key) {
        boolean changed = this.key == null ? key != null : !this.key.equals(key);
        this.key = key;
        if (changed) {
            onNewKey();
        }
    }

    protected void onNewKey() {
    }

    public boolean isDoKeyValidation() {
        return doKeyValidation;
    }

    public void setDoKeyValidation(boolean doKeyValidation) {
        this.doKeyValidation = doKeyValidation;
    }

    protected AlgorithmConstraints getAlgorithmConstraints() {
        return algorithmConstraints;
    }

    public void setAlgorithmConstraints(AlgorithmConstraints algorithmConstraints) {
        this.algorithmConstraints = algorithmConstraints == null ? AlgorithmConstraints.NO_CONSTRAINTS : algorithmConstraints;
    }

    protected ProviderContext getProviderCtx() {
        return providerCtx;
    }

    public void setProviderContext(ProviderContext providerCtx) {
        this.providerCtx = providerCtx == null ? DEFAULT_PROVIDER_CONTEXT : providerCtx;
    }

    protected byte[] getIntegrity() {
        return integrity;
    }

    protected void setIntegrity(byte[] integrity) {
        this.integrity = integrity;
    }

    public void setCriticalHeaderNames(String... headerNames) {
        setHeader(HeaderParameterNames.CRITICAL, headerNames == null ? null : new ArrayList<>(Arrays.asList(headerNames)));
    }

    public void setKnownCriticalHeaders(String... knownCriticalHeaders) {
        this.knownCriticalHeaders = knownCriticalHeaders == null
                ? Collections.emptySet() : new HashSet<>(Arrays.asList(knownCriticalHeaders));
    }

    protected boolean isSupportedCriticalHeader(String headerName) {
        return false;
    }

    // RFC 7515 section 4.1.11: every name listed in "crit" must be understood, else the structure is rejected.
    protected void checkCrit() throws JoseException {
        Object crit = headers.getObjectHeaderValue(HeaderParameterNames.CRITICAL);
        if (crit == null) {
            return;
        }
        if (!(crit instanceof List) || ((List<?>) crit).isEmpty()) {
            throw new JoseException("The crit header must be a non-empty JSON array of header names but was " + crit);
        }
        for (Object name : (List<?>) crit) {
            if (!(name instanceof String)) {
                throw new JoseException("The crit header contains a non-string value " + name);
            }
            String headerName = (String) name;
            if (!knownCriticalHeaders.contains(headerName) && !isSupportedCriticalHeader(headerName)) {
                throw new JoseException("Unrecognized header '" + headerName + "' marked as critical.");
            }
        }
    }

    protected void checkNotEmptyPart(String encodedPart, String partName) throws JoseException {
        if (encodedPart == null || encodedPart.isEmpty()) {
            throw new JoseException("The " + partName + " cannot be empty.");
        }
    }

    @Override
    public String toString() {
        StringBuilder sb = new StringBuilder(getClass().getSimpleName()).append(getHeaders().getFullHeaderAsJsonString());
        if (rawCompactSerialization != null) {
            sb.append("->").append(rawCompactSerialization);
        }
        return sb.toString();
    }
}
