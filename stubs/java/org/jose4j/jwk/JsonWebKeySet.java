// Stand-in for the org.jose4j JsonWebKeySet class that the JOSE4j bindings call: a JWK Set (RFC 7517 §5), read from and written
// to JSON, with lookup of keys by kid, kty, use and alg. Keys of a set that cannot be understood are skipped (RFC 7517 §5).
package org.jose4j.jwk;

import java.util.ArrayList;
import java.util.Arrays;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;

import org.jose4j.json.JsonUtil;
import org.jose4j.lang.JoseException;

public class JsonWebKeySet {
    public static final String JWK_SET_MEMBER_NAME = "keys";

    private final List<JsonWebKey> keys;

    @SuppressWarnings("unchecked")
    public JsonWebKeySet(String json) throws JoseException {
        Map<String, Object> parsed = JsonUtil.parseJson(json);
        Object members = parsed.get(JWK_SET_MEMBER_NAME);
        if (!(members instanceof List)) {
            throw new JoseException("The JWK Set JSON has no '" + JWK_SET_MEMBER_NAME + "' array: " + json);
        }
        keys = new ArrayList<>();
        for (Object member : (List<?>) members) {
            if (!(member instanceof Map)) continue;
            try {
                keys.add(JsonWebKey.Factory.newJwk((Map<String, Object>) member));
            } catch (JoseException | RuntimeException e) {
                // an unknown kty, a missing member or a bad value: ignore that key
            }
        }
    }

    public JsonWebKeySet(List<JsonWebKey> keys) {
        this.keys = keys == null ? new ArrayList<>() : new ArrayList<>(keys);
    }

    public JsonWebKeySet(JsonWebKey... keys) {
        this(keys == null ? null : Arrays.asList(keys));
    }

    // The set's own list: changes to it change the set.
    public List<JsonWebKey> getJsonWebKeys() {
        return keys;
    }

    public void addJsonWebKey(JsonWebKey jsonWebKey) {
        keys.add(jsonWebKey);
    }

    // The keys whose members equal every criterion given; a null criterion matches any key.
    public List<JsonWebKey> findJsonWebKeys(String keyId, String keyType, String use, String algorithm) {
        SimpleJwkFilter filter = new SimpleJwkFilter(); // each criterion given is required (omitted not okay)
        filter.setKid(keyId, false);
        filter.setKty(keyType);
        filter.setUse(use, false);
        filter.setAlg(algorithm, false);
        return filter.filter(keys);
    }

    // The first match of findJsonWebKeys, or null.
    public JsonWebKey findJsonWebKey(String keyId, String keyType, String use, String algorithm) {
        List<JsonWebKey> found = findJsonWebKeys(keyId, keyType, use, algorithm);
        return found.isEmpty() ? null : found.get(0);
    }

    public String toJson() {
        return toJson(JsonWebKey.OutputControlLevel.INCLUDE_SYMMETRIC);
    }

    public String toJson(JsonWebKey.OutputControlLevel outputControlLevel) {
        List<Map<String, Object>> list = new ArrayList<>();
        for (JsonWebKey key : keys) list.add(key.toParams(outputControlLevel));
        Map<String, Object> set = new LinkedHashMap<>();
        set.put(JWK_SET_MEMBER_NAME, list);
        return JsonUtil.toJson(set);
    }

    public String toString() {
        return getClass().getName() + keys;
    }
}
