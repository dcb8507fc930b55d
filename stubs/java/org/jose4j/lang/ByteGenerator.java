// Stand-in for the org.jose4j ByteGenerator interface that DefaultByteGenerator implements for the JOSE4j bindings: a source of random bytes.
package org.jose4j.lang;

public interface ByteGenerator {
    byte[] randomBytes(int length);
}
