// Stand-in for the org.jose4j IntegrityException that the JOSE4j bindings' Java side throws: a failed integrity check (authentication tag, signature or checksum).
package org.jose4j.lang;

public class IntegrityException extends JoseException {
    public IntegrityException(String message) {
        super(message);
    }

    public IntegrityException(String message, Throwable cause) {
        super(message, cause);
    }
}
