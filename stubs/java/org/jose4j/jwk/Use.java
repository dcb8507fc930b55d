// Stand-in for the org.jose4j Use class that the JOSE4j bindings call: the "use" values of RFC 7517 §4.2.
package org.jose4j.jwk;

public class Use {
    public static final String SIGNATURE = "sig";
    public static final String ENCRYPTION = "enc";

    public Use() {
    }
}
