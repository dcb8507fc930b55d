// Stand-in for the org.jose4j InvalidAlgorithmException that the JOSE4j bindings' Java side throws: an algorithm that is unknown, unavailable or not allowed.
package org.jose4j.lang;

public class InvalidAlgorithmException extends JoseException {
    public InvalidAlgorithmException(String message) {
        super(message);
    }

    public InvalidAlgorithmException(String message, Throwable cause) {
        super(message, cause);
    }
}
