// Stand-in for the org.jose4j CipherUtil class that the JOSE4j bindings name: gets a JCA Cipher by transformation,
// optionally from a named provider (null: the default one).
package org.jose4j.jwe;

import java.security.GeneralSecurityException;
import javax.crypto.Cipher;
import org.jose4j.lang.JoseException;

public class CipherUtil {
    public CipherUtil() {
    }

    static Cipher getCipher(String transformation, String provider) throws JoseException {
        try {
            return provider == null ? Cipher.getInstance(transformation) : Cipher.getInstance(transformation, provider);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to get a Cipher implementation of " + transformation
                    + (provider == null ? "" : " from provider " + provider) + ": " + e, e);
        }
    }
}
