// Stand-in for the org.jose4j UnresolvableKeyException that the JOSE4j bindings' Java side throws: a key that cannot be resolved for a JWS or JWE.
package org.jose4j.lang;

public class UnresolvableKeyException extends JoseException {
    public UnresolvableKeyException(String message) {
        super(message);
    }

    public UnresolvableKeyException(String message, Throwable cause) {
        super(message, cause);
    }
}
