// Stand-in for the org.jose4j Validator interface that the JOSE4j bindings call: a check on a processed JWT that
// answers null when it passes, else a message (reported with ErrorCodes.MISC).
package org.jose4j.jwt.consumer;

import org.jose4j.jwt.MalformedClaimException;

public interface Validator {
    String validate(JwtContext jwtContext) throws MalformedClaimException;
}
