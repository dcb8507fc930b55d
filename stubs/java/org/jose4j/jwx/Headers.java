// Stand-in for the org.jose4j Headers class that the JOSE4j bindings call: the JOSE header as a name/value map, its JSON text and its base64url form.
package org.jose4j.jwx;

import java.util.LinkedHashMap;
import java.util.Map;
import org.jose4j.base64url.Base64Url;
import org.jose4j.json.JsonUtil;
import org.jose4j.jwk.JsonWebKey;
import org.jose4j.jwk.PublicJsonWebKey;
import org.jose4j.lang.JoseException;

public class Headers {
    protected Base64Url base64url = new Base64Url();

    private Map<String, Object> headerMap = new LinkedHashMap<>();
    private String fullHeaderAsJsonString;
    private String encodedHeader;

    public Headers() {
    }

    public String getFullHeaderAsJsonString() {
        if (fullHeaderAsJsonString == null) {
            fullHeaderAsJsonString = JsonUtil.toJson(headerMap);
        }
        return fullHeaderAsJsonString;
    }

    public void setFullHeaderAsJsonString(String fullHeaderAsJsonString) throws JoseException {
        Map<String, Object> parsed = JsonUtil.parseJson(fullHeaderAsJsonString);
        this.headerMap = parsed == null ? new LinkedHashMap<>() : new LinkedHashMap<>(parsed);
        this.fullHeaderAsJsonString = fullHeaderAsJsonString;
        this.encodedHeader = null;
    }

    public String getEncodedHeader() {
        if (encodedHeader == null) {
            encodedHeader = base64url.base64UrlEncodeUtf8ByteRepresentation(getFullHeaderAsJsonString());
        }
        return encodedHeader;
    }

    // Takes a received header as is, so its exact encoded text is what a signature is checked over.
    void setEncodedHeader(String encodedHeader) throws JoseException {
        setFullHeaderAsJsonString(base64url.base64UrlDecodeToUtf8String(encodedHeader));
        this.encodedHeader = encodedHeader;
    }

    public void setStringHeaderValue(String name, String value) {
        setObjectHeaderValue(name, value);
    }

    public void setObjectHeaderValue(String name, Object value) {
        if (value == null) {
            headerMap.remove(name);
        } else {
            headerMap.put(name, value);
        }
        fullHeaderAsJsonString = null;
        encodedHeader = null;
    }

    public void setJwkHeaderValue(String name, JsonWebKey jwk) {
        setObjectHeaderValue(name, jwk == null ? null : jwk.toParams(JsonWebKey.OutputControlLevel.PUBLIC_ONLY));
    }

    public String getStringHeaderValue(String name) {
        Object value = headerMap.get(name);
        return value == null ? null : value.toString();
    }

    public Long getLongHeaderValue(String name) {
        Object value = headerMap.get(name);
        if (value == null || value instanceof Long) {
            return (Long) value;
        }
        if (value instanceof Number) {
            return ((Number) value).longValue();
        }
        return Long.valueOf(value.toString());
    }

    public Object getObjectHeaderValue(String name) {
        return headerMap.get(name);
    }

    @SuppressWarnings("unchecked")
    public JsonWebKey getJwkHeaderValue(String name) throws JoseException {
        Object value = headerMap.get(name);
        if (value == null) {
            return null;
        }
        if (!(value instanceof Map)) {
            throw new JoseException("The '" + name + "' header is not a JSON object.");
        }
        return JsonWebKey.Factory.newJwk((Map<String, Object>) value);
    }

    @SuppressWarnings("unchecked")
    public PublicJsonWebKey getPublicJwkHeaderValue(String name, String jcaProvider) throws JoseException {
        Object value = headerMap.get(name);
        if (value == null) {
            return null;
        }
        if (!(value instanceof Map)) {
            throw new JoseException("The '" + name + "' header is not a JSON object.");
        }
        return PublicJsonWebKey.Factory.newPublicJwk((Map<String, Object>) value, jcaProvider);
    }
}
