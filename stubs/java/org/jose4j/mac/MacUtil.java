// Stand-in for the org.jose4j MacUtil class that the JOSE4j bindings call: JCA Mac instances (HMAC, RFC 2104) by algorithm name,
// optionally from a named provider (null: the default one), and initialised with a key.
package org.jose4j.mac;

import java.security.GeneralSecurityException;
import java.security.Key;

import javax.crypto.Mac;

import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public class MacUtil {
    public static final String HMAC_SHA256 = "HmacSHA256";
    public static final String HMAC_SHA384 = "HmacSHA384";
    public static final String HMAC_SHA512 = "HmacSHA512";

    public MacUtil() {
    }

    public static Mac getInitializedMac(String algorithm, Key key) throws JoseException {
        return getInitializedMac(algorithm, key, null);
    }

    public static Mac getInitializedMac(String algorithm, Key key, String provider) throws JoseException {
        Mac mac = getMac(algorithm, provider);
        initMacWithKey(mac, key);
        return mac;
    }

    public static Mac getMac(String algorithm) throws JoseException {
        return getMac(algorithm, null);
    }

    public static Mac getMac(String algorithm, String provider) throws JoseException {
        try {
            return provider == null ? Mac.getInstance(algorithm) : Mac.getInstance(algorithm, provider);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to get a Mac implementation of algorithm name " + algorithm
                    + (provider == null ? "" : " from provider " + provider) + ": " + e, e);
        }
    }

    public static void initMacWithKey(Mac mac, Key key) throws InvalidKeyException {
        try {
            mac.init(key);
        } catch (java.security.InvalidKeyException | RuntimeException e) {
            throw new InvalidKeyException("Key is not valid for " + mac.getAlgorithm() + ": " + e, e);
        }
    }
}
