// Stand-in for the org.jose4j JoseException that the JOSE4j bindings' Java side throws: base of the JOSE exceptions.
package org.jose4j.lang;

public class JoseException extends Exception {
    public JoseException(String message) {
        super(message);
    }

    public JoseException(String message, Throwable cause) {
        super(message, cause);
    }
}
