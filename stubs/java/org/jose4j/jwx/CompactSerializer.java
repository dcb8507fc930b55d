// Stand-in for the org.jose4j CompactSerializer class that the JOSE4j bindings call: joins and splits the period-separated parts of a JWS/JWE compact serialization.
package org.jose4j.jwx;

public class CompactSerializer {
    private static final String PERIOD = ".";

    public CompactSerializer() {
    }

    public static String[] deserialize(String compactSerialization) {
        // Limit -1 keeps trailing empty parts, e.g. the empty signature of an unsecured JWS.
        return compactSerialization.split("\\.", -1);
    }

    public static String serialize(String... parts) {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < parts.length; i++) {
            if (i > 0) {
                sb.append(PERIOD);
            }
            if (parts[i] != null) {
                sb.append(parts[i]);
            }
        }
        return sb.toString();
    }
}
