// Stand-in for the org.jose4j DecryptionKeyResolver interface that the JOSE4j bindings call: picks the key that
// decrypts a JWE; nestingContext holds the enclosing JOSE layers, outermost
// first (empty when it is not nested).
package org.jose4j.keys.resolvers;

import java.security.Key;
import java.util.List;
import org.jose4j.jwe.JsonWebEncryption;
import org.jose4j.jwx.JsonWebStructure;
import org.jose4j.lang.UnresolvableKeyException;

public interface DecryptionKeyResolver {
    Key resolveKey(JsonWebEncryption jwe, List<JsonWebStructure> nestingContext) throws UnresolvableKeyException;
}
