// Stand-in for the org.jose4j Algorithm interface that the JOSE4j bindings call: what every JOSE algorithm (JWS, JWE, zip) reports about itself.
package org.jose4j.jwa;

import org.jose4j.keys.KeyPersuasion;

public interface Algorithm {
    String getJavaAlgorithm();

    String getAlgorithmIdentifier();

    KeyPersuasion getKeyPersuasion();

    String getKeyType();

    boolean isAvailable();
}
