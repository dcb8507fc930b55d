// Stand-in for the org.jose4j AlgorithmConstraints class that the JOSE4j bindings call: a permit list or block list of "alg"/"enc" names.
package org.jose4j.jwa;

import java.util.Arrays;
import java.util.Collections;
import java.util.LinkedHashSet;
import java.util.Set;
import org.jose4j.lang.InvalidAlgorithmException;

public class AlgorithmConstraints {
    public enum ConstraintType {
        @Deprecated WHITELIST,
        @Deprecated BLACKLIST,
        PERMIT,
        BLOCK
    }

    public static final AlgorithmConstraints NO_CONSTRAINTS = new AlgorithmConstraints(ConstraintType.BLOCK);
    public static final AlgorithmConstraints DISALLOW_NONE = new AlgorithmConstraints(ConstraintType.BLOCK, "none");
    public static final AlgorithmConstraints ALLOW_ONLY_NONE = new AlgorithmConstraints(ConstraintType.PERMIT, "none");

    private final boolean permit;
    private final Set<String> algorithms;

    public AlgorithmConstraints(ConstraintType type, String... algorithms) {
        if (type == null) {
            throw new NullPointerException("ConstraintType cannot be null");
        }
        this.permit = type == ConstraintType.PERMIT || type == ConstraintType.WHITELIST;
        this.algorithms = algorithms == null ? Collections.emptySet() : new LinkedHashSet<>(Arrays.asList(algorithms));
    }

    public void checkConstraint(String algorithm) throws InvalidAlgorithmException {
        boolean listed = algorithms.contains(algorithm);
        if (permit && !listed) {
            throw new InvalidAlgorithmException("'" + algorithm + "' is not a permitted algorithm.");
        }
        if (!permit && listed) {
            throw new InvalidAlgorithmException("'" + algorithm + "' is a blocked algorithm.");
        }
    }

    @Override
    public String toString() {
        return "AlgorithmConstraints{" + (permit ? "PERMIT" : "BLOCK") + algorithms + "}";
    }
}
