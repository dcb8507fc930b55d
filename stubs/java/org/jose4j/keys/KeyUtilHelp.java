// Shared helpers of the org.jose4j.keys RsaKeyUtil and EcKeyUtil stand-ins: JCA lookups with an optional provider name,
// and PEM (RFC 7468 "PUBLIC KEY", SubjectPublicKeyInfo) text for public keys.
package org.jose4j.keys;

import java.security.GeneralSecurityException;
import java.security.KeyFactory;
import java.security.KeyPairGenerator;
import java.security.PublicKey;
import java.security.spec.X509EncodedKeySpec;

import org.jose4j.base64url.SimplePEMEncoder;
import org.jose4j.lang.JoseException;

final class KeyUtilHelp {
    static final String BEGIN = "-----BEGIN PUBLIC KEY-----";
    static final String END = "-----END PUBLIC KEY-----";

    private KeyUtilHelp() {
    }

    static KeyFactory keyFactory(String algorithm, String provider) throws JoseException {
        try {
            return provider == null ? KeyFactory.getInstance(algorithm) : KeyFactory.getInstance(algorithm, provider);
        } catch (GeneralSecurityException e) {
            throw new JoseException("Couldn't find " + algorithm + " KeyFactory" + from(provider) + ": " + e, e);
        }
    }

    static KeyPairGenerator keyPairGenerator(String algorithm, String provider) throws JoseException {
        try {
            return provider == null ? KeyPairGenerator.getInstance(algorithm) : KeyPairGenerator.getInstance(algorithm, provider);
        } catch (GeneralSecurityException e) {
            throw new JoseException("Couldn't find " + algorithm + " KeyPairGenerator" + from(provider) + ": " + e, e);
        }
    }

    private static String from(String provider) {
        return provider == null ? "" : " from provider " + provider;
    }

    static String pemEncode(PublicKey publicKey) {
        return BEGIN + "\r\n" + SimplePEMEncoder.encode(publicKey.getEncoded()) + END;
    }

    // Accepts the text with or without its BEGIN/END lines.
    static PublicKey fromPem(String pem, KeyFactory keyFactory) throws JoseException {
        String body = pem;
        int b = body.indexOf(BEGIN);
        if (b >= 0) body = body.substring(b + BEGIN.length());
        int e = body.indexOf(END);
        if (e >= 0) body = body.substring(0, e);
        try {
            return keyFactory.generatePublic(new X509EncodedKeySpec(SimplePEMEncoder.decode(body.trim())));
        } catch (GeneralSecurityException | RuntimeException ex) {
            throw new JoseException("Unable to create a " + keyFactory.getAlgorithm() + " public key from the PEM text: " + ex, ex);
        }
    }
}
