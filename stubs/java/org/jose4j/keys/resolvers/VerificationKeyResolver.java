// Stand-in for the org.jose4j VerificationKeyResolver interface that the JOSE4j bindings call: picks the key that
// verifies a JWS; nestingContext holds the enclosing JOSE layers, outermost
// first (empty when it is not nested).
package org.jose4j.keys.resolvers;

import java.security.Key;
import java.util.List;
import org.jose4j.jws.JsonWebSignature;
import org.jose4j.jwx.JsonWebStructure;
import org.jose4j.lang.UnresolvableKeyException;

public interface VerificationKeyResolver {
    Key resolveKey(JsonWebSignature jws, List<JsonWebStructure> nestingContext) throws UnresolvableKeyException;
}
