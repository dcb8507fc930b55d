// Stand-in for the org.jose4j AlgorithmFactory class that the JOSE4j bindings call: registry of the algorithms of one kind ("alg", "enc", "zip"), looked up by identifier.
package org.jose4j.jwa;

import java.util.LinkedHashMap;
import java.util.LinkedHashSet;
import java.util.Map;
import java.util.Set;
import org.jose4j.lang.InvalidAlgorithmException;
import org.slf4j.Logger;
import org.slf4j.LoggerFactory;

public class AlgorithmFactory<A extends Algorithm> {
    private static final Logger log = LoggerFactory.getLogger(AlgorithmFactory.class);

    private final String parameterName;
    private final Class<?> type;
    private final Map<String, A> algorithms = new LinkedHashMap<>();

    public AlgorithmFactory(String parameterName, Class<?> type) {
        this.parameterName = parameterName;
        this.type = type;
    }

    public synchronized A getAlgorithm(String algorithmIdentifier) throws InvalidAlgorithmException {
        A algorithm = algorithmIdentifier == null ? null : algorithms.get(algorithmIdentifier);
        if (algorithm == null) {
            throw new InvalidAlgorithmException(algorithmIdentifier + " is an unknown, unsupported or unavailable "
                    + parameterName + " algorithm (not one of " + algorithms.keySet() + ").");
        }
        return algorithm;
    }

    public synchronized boolean isAvailable(String algorithmIdentifier) {
        return algorithmIdentifier != null && algorithms.containsKey(algorithmIdentifier);
    }

    public synchronized Set<String> getSupportedAlgorithms() {
        return new LinkedHashSet<>(algorithms.keySet());
    }

    public synchronized void registerAlgorithm(A algorithm) {
        String id = algorithm.getAlgorithmIdentifier();
        if (type != null && !type.isInstance(algorithm)) {
            throw new IllegalArgumentException(algorithm + " is not a " + type.getName());
        }
        if (algorithm.isAvailable()) {
            algorithms.put(id, algorithm);
            log.debug("{} registered for {} algorithm {}", algorithm, parameterName, id);
        } else {
            log.debug("{} is unavailable so will not be registered for {} algorithms.", id, parameterName);
        }
    }

    public synchronized void unregisterAlgorithm(String algorithmIdentifier) {
        algorithms.remove(algorithmIdentifier);
    }
}
