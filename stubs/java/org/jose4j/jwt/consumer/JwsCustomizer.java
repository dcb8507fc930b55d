// Stand-in for the org.jose4j JwsCustomizer interface that the JOSE4j bindings call: lets the caller adjust each JWS
// layer before the consumer verifies it; nestingContext holds the enclosing layers, outermost first
// (empty when it is not nested).
package org.jose4j.jwt.consumer;

import java.util.List;
import org.jose4j.jws.JsonWebSignature;
import org.jose4j.jwx.JsonWebStructure;

public interface JwsCustomizer {
    void customize(JsonWebSignature jws, List<JsonWebStructure> nestingContext);
}
