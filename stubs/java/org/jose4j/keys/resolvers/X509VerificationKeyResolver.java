// Stand-in for the org.jose4j X509VerificationKeyResolver that the JOSE4j bindings call: the public key of the
// certificate named by the JWS "x5t" or "x5t#S256" header (base64url SHA-1 / SHA-256 of the DER encoding,
// RFC 7515 §4.1.7-8); with neither header it may try each certificate's key on the signature.
package org.jose4j.keys.resolvers;

import java.security.Key;
import java.security.MessageDigest;
import java.security.NoSuchAlgorithmException;
import java.security.PublicKey;
import java.security.cert.CertificateEncodingException;
import java.security.cert.X509Certificate;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;
import org.jose4j.base64url.Base64Url;
import org.jose4j.jws.JsonWebSignature;
import org.jose4j.jwx.JsonWebStructure;
import org.jose4j.lang.JoseException;
import org.jose4j.lang.UnresolvableKeyException;

public class X509VerificationKeyResolver implements VerificationKeyResolver {
    private final List<X509Certificate> certificates;
    private final Map<String, X509Certificate> bySha1 = new LinkedHashMap<>();
    private final Map<String, X509Certificate> bySha256 = new LinkedHashMap<>();
    private boolean tryAllOnNoThumbHeader;

    public X509VerificationKeyResolver(List<X509Certificate> certificates) {
        this.certificates = certificates == null ? new ArrayList<>() : new ArrayList<>(certificates);
        for (X509Certificate cert : this.certificates) {
            bySha1.put(thumbprint(cert, "SHA-1"), cert);
            bySha256.put(thumbprint(cert, "SHA-256"), cert);
        }
    }

    public X509VerificationKeyResolver(X509Certificate... certificates) {
        this(certificates == null ? null : Arrays.asList(certificates));
    }

    public void setTryAllOnNoThumbHeader(boolean tryAllOnNoThumbHeader) {
        this.tryAllOnNoThumbHeader = tryAllOnNoThumbHeader;
    }

    @Override
    public Key resolveKey(JsonWebSignature jws, List<JsonWebStructure> nestingContext) throws UnresolvableKeyException {
        String x5t = jws.getX509CertSha1ThumbprintHeaderValue();
        String x5tS256 = jws.getX509CertSha256ThumbprintHeaderValue();
        if (x5t == null && x5tS256 == null) {
            if (tryAllOnNoThumbHeader) {
                return tryAll(jws);
            }
            throw new UnresolvableKeyException("Neither the x5t header nor the x5t#S256 header are present in the JWS.");
        }
        X509Certificate cert = x5t != null ? bySha1.get(x5t) : null;
        if (cert == null && x5tS256 != null) {
            cert = bySha256.get(x5tS256);
        }
        if (cert == null) {
            StringBuilder sb = new StringBuilder("The X.509 Certificate Thumbprint header(s) in the JWS do not identify any of the provided certificates -");
            if (x5t != null) {
                sb.append(" x5t=").append(x5t).append(" vs. SHA-1 thumbs:").append(bySha1.keySet());
            }
            if (x5tS256 != null) {
                sb.append(" x5t#S256=").append(x5tS256).append(" vs. SHA-256 thumbs:").append(bySha256.keySet());
            }
            throw new UnresolvableKeyException(sb.toString());
        }
        return cert.getPublicKey();
    }

    private Key tryAll(JsonWebSignature jws) throws UnresolvableKeyException {
        Key original = jws.getKey();
        try {
            for (X509Certificate cert : certificates) {
                PublicKey candidate = cert.getPublicKey();
                jws.setKey(candidate);
                try {
                    if (jws.verifySignature()) {
                        return candidate;
                    }
                } catch (JoseException e) {
                    // key of the wrong type for this algorithm: try the next certificate
                }
            }
        } finally {
            jws.setKey(original);
        }
        throw new UnresolvableKeyException("Unable to verify the signature with any of the provided keys - SHA-1 thumbs of provided certificates: "
                + bySha1.keySet() + ".");
    }

    private static String thumbprint(X509Certificate cert, String hash) {
        try {
            return Base64Url.encode(MessageDigest.getInstance(hash).digest(cert.getEncoded()));
        } catch (NoSuchAlgorithmException | CertificateEncodingException e) {
            throw new IllegalStateException("Unable to compute the " + hash + " thumbprint of a certificate: " + e, e);
        }
    }
}
