// Stand-in for the org.jose4j DefaultByteGenerator class that the JOSE4j bindings call: random bytes from a SecureRandom.
package org.jose4j.lang;

import java.security.SecureRandom;

public class DefaultByteGenerator implements ByteGenerator {
    private final SecureRandom random = new SecureRandom();

    public DefaultByteGenerator() {
    }

    public byte[] randomBytes(int length) {
        byte[] bytes = new byte[length];
        random.nextBytes(bytes);
        return bytes;
    }
}
