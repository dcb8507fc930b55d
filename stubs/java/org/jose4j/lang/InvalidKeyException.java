// Stand-in for the org.jose4j InvalidKeyException that the JOSE4j bindings' Java side throws: a key that does not fit the algorithm or is malformed.
package org.jose4j.lang;

public class InvalidKeyException extends JoseException {
    public InvalidKeyException(String message) {
        super(message);
    }

    public InvalidKeyException(String message, Throwable cause) {
        super(message, cause);
    }
}
