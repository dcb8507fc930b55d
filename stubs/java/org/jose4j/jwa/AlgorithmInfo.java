// Stand-in for the org.jose4j AlgorithmInfo class that the JOSE4j bindings call: base holding an algorithm's JOSE name, JCA name, key type and key persuasion.
package org.jose4j.jwa;

import org.jose4j.keys.KeyPersuasion;
import org.slf4j.Logger;
import org.slf4j.LoggerFactory;

public abstract class AlgorithmInfo implements Algorithm {
    protected Logger log = LoggerFactory.getLogger(getClass());

    private String algorithmIdentifier;
    private String javaAlgorithm;
    private KeyPersuasion keyPersuasion;
    private String keyType;

    public String getAlgorithmIdentifier() {
        return algorithmIdentifier;
    }

    public void setAlgorithmIdentifier(String algorithmIdentifier) {
        this.algorithmIdentifier = algorithmIdentifier;
    }

    public String getJavaAlgorithm() {
        return javaAlgorithm;
    }

    public void setJavaAlgorithm(String javaAlgorithm) {
        this.javaAlgorithm = javaAlgorithm;
    }

    public KeyPersuasion getKeyPersuasion() {
        return keyPersuasion;
    }

    public void setKeyPersuasion(KeyPersuasion keyPersuasion) {
        this.keyPersuasion = keyPersuasion;
    }

    public String getKeyType() {
        return keyType;
    }

    public void setKeyType(String keyType) {
        this.keyType = keyType;
    }

    public abstract boolean isAvailable();

    @Override
    public String toString() {
        return getClass().getName() + "(" + algorithmIdentifier + "|" + javaAlgorithm + ")";
    }
}
