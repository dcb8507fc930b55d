// Stand-in for the org.jose4j JsonWebKey class that the JOSE4j bindings call: a JSON Web Key (RFC 7517) with its common
// members (kty, use, kid, alg, key_ops), any other members, JSON output at an OutputControlLevel and RFC 7638 thumbprints.
package org.jose4j.jwk;

import java.io.Serializable;
import java.nio.charset.StandardCharsets;
import java.security.Key;
import java.security.MessageDigest;
import java.security.NoSuchAlgorithmException;
import java.security.PublicKey;
import java.security.interfaces.ECPublicKey;
import java.security.interfaces.RSAPublicKey;
import java.util.ArrayList;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;
import java.util.TreeMap;

import org.jose4j.base64url.Base64Url;
import org.jose4j.json.JsonUtil;
import org.jose4j.lang.JoseException;

public abstract class JsonWebKey implements Serializable {
    private static final long serialVersionUID = 1L;

    public static final String KEY_TYPE_PARAMETER = "kty";
    public static final String USE_PARAMETER = "use";
    public static final String KEY_ID_PARAMETER = "kid";
    public static final String ALGORITHM_PARAMETER = "alg";
    public static final String KEY_OPERATIONS = "key_ops";

    public enum OutputControlLevel { INCLUDE_PRIVATE, INCLUDE_SYMMETRIC, PUBLIC_ONLY }

    private String use;
    private String keyId;
    private String algorithm;
    private List<String> keyOps;
    protected Map<String, Object> otherParameters = new LinkedHashMap<>();
    protected Key key;

    protected JsonWebKey(Key key) {
        this.key = key;
    }

    protected JsonWebKey(Map<String, Object> params) throws JoseException {
        if (params == null) throw new JoseException("No JWK parameters given.");
        otherParameters.putAll(params);
        removeFromOtherParams(KEY_TYPE_PARAMETER, USE_PARAMETER, KEY_ID_PARAMETER, ALGORITHM_PARAMETER, KEY_OPERATIONS);
        use = getString(params, USE_PARAMETER);
        keyId = getString(params, KEY_ID_PARAMETER);
        algorithm = getString(params, ALGORITHM_PARAMETER);
        Object ops = params.get(KEY_OPERATIONS);
        if (ops != null) {
            if (!(ops instanceof List)) throw new JoseException("The '" + KEY_OPERATIONS + "' member is not a JSON array.");
            keyOps = new ArrayList<>();
            for (Object op : (List<?>) ops) {
                if (!(op instanceof String)) throw new JoseException("The '" + KEY_OPERATIONS + "' member holds a non-string value.");
                keyOps.add((String) op);
            }
        }
    }

    public abstract String getKeyType();

    protected abstract void fillTypeSpecificParams(Map<String, Object> params, OutputControlLevel outputLevel);

    // The members that RFC 7638 §3.2 requires for this key type, as JSON with no whitespace and sorted names.
    protected abstract String produceThumbprintHashInput();

    public Key getKey() {
        return key;
    }

    @Deprecated
    public PublicKey getPublicKey() {
        return key instanceof PublicKey ? (PublicKey) key : null;
    }

    public String getUse() {
        return use;
    }

    public void setUse(String use) {
        this.use = use;
    }

    public String getKeyId() {
        return keyId;
    }

    public void setKeyId(String keyId) {
        this.keyId = keyId;
    }

    public String getAlgorithm() {
        return algorithm;
    }

    public void setAlgorithm(String algorithm) {
        this.algorithm = algorithm;
    }

    public List<String> getKeyOps() {
        return keyOps;
    }

    public void setKeyOps(List<String> keyOps) {
        this.keyOps = keyOps == null ? null : new ArrayList<>(keyOps);
    }

    public void setOtherParameter(String name, Object value) {
        if (value == null) otherParameters.remove(name);
        else otherParameters.put(name, value);
    }

    public <T> T getOtherParameterValue(String name, Class<T> type) {
        return type.cast(otherParameters.get(name));
    }

    protected void removeFromOtherParams(String... names) {
        if (names == null) return;
        for (String name : names) otherParameters.remove(name);
    }

    public Map<String, Object> toParams(OutputControlLevel outputLevel) {
        if (outputLevel == null) outputLevel = OutputControlLevel.INCLUDE_SYMMETRIC;
        Map<String, Object> params = new LinkedHashMap<>();
        params.put(KEY_TYPE_PARAMETER, getKeyType());
        putIfNotNull(KEY_ID_PARAMETER, keyId, params);
        putIfNotNull(USE_PARAMETER, use, params);
        putIfNotNull(KEY_OPERATIONS, keyOps, params);
        putIfNotNull(ALGORITHM_PARAMETER, algorithm, params);
        fillTypeSpecificParams(params, outputLevel);
        for (Map.Entry<String, Object> e : otherParameters.entrySet()) params.putIfAbsent(e.getKey(), e.getValue());
        return params;
    }

    // Without a level: symmetric key material is written, private parts of asymmetric keys are not.
    public String toJson() {
        return toJson(OutputControlLevel.INCLUDE_SYMMETRIC);
    }

    public String toJson(OutputControlLevel outputLevel) {
        return JsonUtil.toJson(toParams(outputLevel));
    }

    public String toString() {
        return getClass().getName() + toParams(OutputControlLevel.PUBLIC_ONLY);
    }

    // RFC 7638: the hash (a MessageDigest name such as "SHA-256" or "SHA-1") of the UTF-8 thumbprint input.
    public byte[] calculateThumbprint(String hashAlgorithm) {
        try {
            MessageDigest md = MessageDigest.getInstance(hashAlgorithm);
            return md.digest(produceThumbprintHashInput().getBytes(StandardCharsets.UTF_8));
        } catch (NoSuchAlgorithmException | NullPointerException e) {
            throw new IllegalArgumentException("Unknown hash algorithm for the JWK thumbprint: " + hashAlgorithm, e);
        }
    }

    public String calculateBase64urlEncodedThumbprint(String hashAlgorithm) {
        return Base64Url.encode(calculateThumbprint(hashAlgorithm));
    }

    protected void putIfNotNull(String name, Object value, Map<String, Object> params) {
        if (value != null) params.put(name, value);
    }

    protected static String getString(Map<String, Object> params, String name) throws JoseException {
        return getString(params, name, false);
    }

    protected static String getString(Map<String, Object> params, String name, boolean required) throws JoseException {
        Object value = params.get(name);
        if (value == null) {
            if (required) throw new JoseException("Missing required '" + name + "' parameter.");
            return null;
        }
        if (!(value instanceof String)) throw new JoseException("The '" + name + "' parameter is not a string: " + value);
        return (String) value;
    }

    protected static String getStringRequired(Map<String, Object> params, String name) throws JoseException {
        return getString(params, name, true);
    }

    // The thumbprint input from name/value pairs plus kty: members sorted by name, compact JSON.
    static String thumbprintJson(String kty, String... namesAndValues) {
        Map<String, Object> sorted = new TreeMap<>();
        sorted.put(KEY_TYPE_PARAMETER, kty);
        for (int i = 0; i + 1 < namesAndValues.length; i += 2) sorted.put(namesAndValues[i], namesAndValues[i + 1]);
        return JsonUtil.toJson(sorted);
    }

    public static class Factory {
        public Factory() {
        }

        public static JsonWebKey newJwk(Map<String, Object> params) throws JoseException {
            if (params == null) throw new JoseException("No JWK parameters given.");
            String kty = getStringRequired(params, KEY_TYPE_PARAMETER);
            switch (kty) {
                case RsaJsonWebKey.KEY_TYPE:
                    return new RsaJsonWebKey(params);
                case EllipticCurveJsonWebKey.KEY_TYPE:
                    return new EllipticCurveJsonWebKey(params);
                case OctetSequenceJsonWebKey.KEY_TYPE:
                    return new OctetSequenceJsonWebKey(params);
                default:
                    throw new JoseException("Unknown key type (kty): '" + kty + "'");
            }
        }

        public static JsonWebKey newJwk(Key key) throws JoseException {
            if (key instanceof RSAPublicKey) return new RsaJsonWebKey((RSAPublicKey) key);
            if (key instanceof ECPublicKey) return new EllipticCurveJsonWebKey((ECPublicKey) key);
            if (key instanceof PublicKey) throw new JoseException("Unsupported public key type: " + key.getAlgorithm());
            if (key instanceof javax.crypto.SecretKey) return new OctetSequenceJsonWebKey(key);
            throw new JoseException("Unsupported key for a JWK: " + (key == null ? "null" : key.getClass().getName()));
        }

        public static JsonWebKey newJwk(String json) throws JoseException {
            return newJwk(JsonUtil.parseJson(json));
        }
    }
}
