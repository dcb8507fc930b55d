// Stand-in for the org.jose4j CompactSerialization class that the JOSE4j bindings call: older name for CompactSerializer, same two operations.
package org.jose4j.jwx;

@Deprecated
public class CompactSerialization {
    public CompactSerialization() {
    }

    public static String[] deserialize(String cs) {
        return CompactSerializer.deserialize(cs);
    }

    public static String serialize(String... parts) {
        return CompactSerializer.serialize(parts);
    }
}
