// Stand-in for the org.jose4j JweCustomizer interface that the JOSE4j bindings call: lets the caller adjust each JWE
// layer before the consumer decrypts it; nestingContext holds the enclosing layers, outermost first
// (empty when it is not nested).
package org.jose4j.jwt.consumer;

import java.util.List;
import org.jose4j.jwe.JsonWebEncryption;
import org.jose4j.jwx.JsonWebStructure;

public interface JweCustomizer {
    void customize(JsonWebEncryption jwe, List<JsonWebStructure> nestingContext);
}
