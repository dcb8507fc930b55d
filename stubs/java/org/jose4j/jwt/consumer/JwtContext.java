// Stand-in for the org.jose4j JwtContext class that the JOSE4j bindings call: a processed JWT, its claims and its
// JOSE layers (innermost first).
package org.jose4j.jwt.consumer;

import java.util.Collections;
import java.util.List;
import org.jose4j.jwt.JwtClaims;
import org.jose4j.jwx.JsonWebStructure;

public class JwtContext {
    private final String jwt;
    private final JwtClaims jwtClaims;
    private final List<JsonWebStructure> joseObjects;

    public JwtContext(String jwt, JwtClaims jwtClaims, List<JsonWebStructure> joseObjects) {
        this.jwt = jwt;
        this.jwtClaims = jwtClaims;
        this.joseObjects = joseObjects == null ? Collections.emptyList() : joseObjects;
    }

    public JwtContext(JwtClaims jwtClaims, List<JsonWebStructure> joseObjects) {
        this(null, jwtClaims, joseObjects);
    }

    public String getJwt() {
        return jwt;
    }

    public JwtClaims getJwtClaims() {
        return jwtClaims;
    }

    public List<JsonWebStructure> getJoseObjects() {
        return joseObjects;
    }

    @Override
    public String toString() {
        return "JwtContext{jwt=" + jwt + ", claims=" + jwtClaims + ", joseObjects=" + joseObjects + "}";
    }
}
