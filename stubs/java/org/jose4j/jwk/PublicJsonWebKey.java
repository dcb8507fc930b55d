// Stand-in for the org.jose4j PublicJsonWebKey class that the JOSE4j bindings call: a JWK of an asymmetric key (RFC 7517),
// with its optional private part and the X.509 members x5c, x5t, x5t#S256 and x5u (RFC 7517 §4.6-4.9).
package org.jose4j.jwk;

import java.io.ByteArrayInputStream;
import java.security.GeneralSecurityException;
import java.security.Key;
import java.security.MessageDigest;
import java.security.PrivateKey;
import java.security.PublicKey;
import java.security.cert.CertificateFactory;
import java.security.cert.X509Certificate;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.Base64;
import java.util.List;
import java.util.Map;

import org.jose4j.base64url.Base64Url;
import org.jose4j.json.JsonUtil;
import org.jose4j.lang.JoseException;

public abstract class PublicJsonWebKey extends JsonWebKey {
    private static final long serialVersionUID = 1L;

    public static final String X509_CERTIFICATE_CHAIN_PARAMETER = "x5c";
    public static final String X509_THUMBPRINT_PARAMETER = "x5t";
    public static final String X509_SHA256_THUMBPRINT_PARAMETER = "x5t#S256";
    public static final String X509_URL_PARAMETER = "x5u";

    protected boolean writeOutPrivateKeyToJson;
    protected String jcaProvider;

    private PrivateKey privateKey;
    private List<X509Certificate> certificateChain;
    private String x5t;
    private String x5tS256;
    private String x5u;

    protected PublicJsonWebKey(PublicKey publicKey) {
        super(publicKey);
    }

    protected PublicJsonWebKey(Map<String, Object> params) throws JoseException {
        this(params, null);
    }

    protected PublicJsonWebKey(Map<String, Object> params, String jcaProvider) throws JoseException {
        super(params);
        this.jcaProvider = jcaProvider;
        Object x5c = params.get(X509_CERTIFICATE_CHAIN_PARAMETER);
        if (x5c != null) {
            if (!(x5c instanceof List)) throw new JoseException("The '" + X509_CERTIFICATE_CHAIN_PARAMETER + "' member is not a JSON array.");
            certificateChain = new ArrayList<>();
            try {
                CertificateFactory cf = jcaProvider == null ? CertificateFactory.getInstance("X.509")
                        : CertificateFactory.getInstance("X.509", jcaProvider);
                for (Object item : (List<?>) x5c) {
                    // x5c entries are standard (not url-safe) base64 of DER (RFC 7517 §4.7)
                    byte[] der = Base64.getMimeDecoder().decode(String.valueOf(item));
                    certificateChain.add((X509Certificate) cf.generateCertificate(new ByteArrayInputStream(der)));
                }
            } catch (GeneralSecurityException | IllegalArgumentException e) {
                throw new JoseException("Unable to parse the '" + X509_CERTIFICATE_CHAIN_PARAMETER + "' member: " + e, e);
            }
        }
        x5t = getString(params, X509_THUMBPRINT_PARAMETER);
        x5tS256 = getString(params, X509_SHA256_THUMBPRINT_PARAMETER);
        x5u = getString(params, X509_URL_PARAMETER);
        removeFromOtherParams(X509_CERTIFICATE_CHAIN_PARAMETER, X509_THUMBPRINT_PARAMETER,
                X509_SHA256_THUMBPRINT_PARAMETER, X509_URL_PARAMETER);
    }

    protected abstract void fillPublicTypeSpecificParams(Map<String, Object> params);

    protected abstract void fillPrivateTypeSpecificParams(Map<String, Object> params);

    protected void fillTypeSpecificParams(Map<String, Object> params, OutputControlLevel outputLevel) {
        fillPublicTypeSpecificParams(params);
        if (privateKey != null && (writeOutPrivateKeyToJson || outputLevel == OutputControlLevel.INCLUDE_PRIVATE)) {
            fillPrivateTypeSpecificParams(params);
        }
        if (certificateChain != null) {
            List<String> encoded = new ArrayList<>();
            for (X509Certificate cert : certificateChain) encoded.add(Base64.getEncoder().encodeToString(der(cert)));
            params.put(X509_CERTIFICATE_CHAIN_PARAMETER, encoded);
        }
        putIfNotNull(X509_THUMBPRINT_PARAMETER, x5t, params);
        putIfNotNull(X509_SHA256_THUMBPRINT_PARAMETER, x5tS256, params);
        putIfNotNull(X509_URL_PARAMETER, x5u, params);
    }

    public PublicKey getPublicKey() {
        return (PublicKey) key;
    }

    public PrivateKey getPrivateKey() {
        return privateKey;
    }

    public void setPrivateKey(PrivateKey privateKey) {
        this.privateKey = privateKey;
    }

    // Deprecated: use toJson(OutputControlLevel.INCLUDE_PRIVATE) instead.
    @Deprecated
    public void setWriteOutPrivateKeyToJson(boolean writeOutPrivateKeyToJson) {
        this.writeOutPrivateKeyToJson = writeOutPrivateKeyToJson;
    }

    public List<X509Certificate> getCertificateChain() {
        return certificateChain;
    }

    public X509Certificate getLeafCertificate() {
        return certificateChain == null || certificateChain.isEmpty() ? null : certificateChain.get(0);
    }

    // The leaf certificate (first in the chain) must hold this JWK's public key.
    public void setCertificateChain(List<X509Certificate> certificateChain) {
        if (certificateChain != null && !certificateChain.isEmpty() && key != null) {
            Key leafKey = certificateChain.get(0).getPublicKey();
            if (!Arrays.equals(leafKey.getEncoded(), key.getEncoded())) {
                throw new IllegalArgumentException("The leaf certificate's public key does not match the JWK's key.");
            }
        }
        this.certificateChain = certificateChain == null ? null : new ArrayList<>(certificateChain);
    }

    public void setCertificateChain(X509Certificate... certificates) {
        setCertificateChain(certificates == null ? null : Arrays.asList(certificates));
    }

    public String getX509CertificateSha1Thumbprint() {
        return getX509CertificateSha1Thumbprint(false);
    }

    // With allowFallbackDeriveFromX5c, a missing x5t is computed from the leaf certificate of x5c.
    public String getX509CertificateSha1Thumbprint(boolean allowFallbackDeriveFromX5c) {
        if (x5t == null && allowFallbackDeriveFromX5c && getLeafCertificate() != null) {
            return certThumbprint(getLeafCertificate(), "SHA-1");
        }
        return x5t;
    }

    public void setX509CertificateSha1Thumbprint(String x5t) {
        this.x5t = x5t;
    }

    public String getX509CertificateSha256Thumbprint() {
        return getX509CertificateSha256Thumbprint(false);
    }

    public String getX509CertificateSha256Thumbprint(boolean allowFallbackDeriveFromX5c) {
        if (x5tS256 == null && allowFallbackDeriveFromX5c && getLeafCertificate() != null) {
            return certThumbprint(getLeafCertificate(), "SHA-256");
        }
        return x5tS256;
    }

    public void setX509CertificateSha256Thumbprint(String x5tS256) {
        this.x5tS256 = x5tS256;
    }

    public String getX509Url() {
        return x5u;
    }

    public void setX509Url(String x5u) {
        this.x5u = x5u;
    }

    static String certThumbprint(X509Certificate cert, String hashAlgorithm) {
        try {
            return Base64Url.encode(MessageDigest.getInstance(hashAlgorithm).digest(der(cert)));
        } catch (GeneralSecurityException e) {
            throw new IllegalStateException("No " + hashAlgorithm + " in this JVM: " + e, e);
        }
    }

    private static byte[] der(X509Certificate cert) {
        try {
            return cert.getEncoded();
        } catch (GeneralSecurityException e) {
            throw new IllegalArgumentException("Unable to encode the certificate: " + e, e);
        }
    }

    public static class Factory {
        public Factory() {
        }

        public static PublicJsonWebKey newPublicJwk(Map<String, Object> params, String jcaProvider) throws JoseException {
            if (params == null) throw new JoseException("No JWK parameters given.");
            String kty = getStringRequired(params, KEY_TYPE_PARAMETER);
            switch (kty) {
                case RsaJsonWebKey.KEY_TYPE:
                    return new RsaJsonWebKey(params, jcaProvider);
                case EllipticCurveJsonWebKey.KEY_TYPE:
                    return new EllipticCurveJsonWebKey(params, jcaProvider);
                default:
                    throw new JoseException("Unknown or not a public key type (kty): '" + kty + "'");
            }
        }

        public static PublicJsonWebKey newPublicJwk(Map<String, Object> params) throws JoseException {
            return newPublicJwk(params, null);
        }

        public static PublicJsonWebKey newPublicJwk(Key publicKey) throws JoseException {
            JsonWebKey jwk = JsonWebKey.Factory.newJwk(publicKey);
            if (!(jwk instanceof PublicJsonWebKey)) throw new JoseException("Not a public key: " + publicKey);
            return (PublicJsonWebKey) jwk;
        }

        public static PublicJsonWebKey newPublicJwk(String json, String jcaProvider) throws JoseException {
            return newPublicJwk(JsonUtil.parseJson(json), jcaProvider);
        }

        public static PublicJsonWebKey newPublicJwk(String json) throws JoseException {
            return newPublicJwk(json, null);
        }
    }
}
