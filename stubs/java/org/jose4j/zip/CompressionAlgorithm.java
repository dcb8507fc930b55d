// Stand-in for the org.jose4j CompressionAlgorithm interface that the JOSE4j bindings call: a JWE "zip" algorithm (RFC 7516 §4.1.3).
package org.jose4j.zip;

import org.jose4j.jwa.Algorithm;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.JoseException;

public interface CompressionAlgorithm extends Algorithm {
    byte[] compress(byte[] data) throws JoseException;

    byte[] decompress(byte[] compressedData) throws JoseException;

    String getAlgorithmIdentifier();

    String getJavaAlgorithm();

    KeyPersuasion getKeyPersuasion();

    String getKeyType();

    boolean isAvailable();
}
