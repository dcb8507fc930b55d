// Stand-in for the org.jose4j OctetSequenceJsonWebKey class that the JOSE4j bindings call: a symmetric JWK (kty "oct",
// RFC 7518 §6.4) whose key value k is written only at INCLUDE_SYMMETRIC and INCLUDE_PRIVATE.
package org.jose4j.jwk;

import java.security.Key;
import java.util.Map;

import org.jose4j.base64url.Base64Url;
import org.jose4j.keys.AesKey;
import org.jose4j.lang.JoseException;

public class OctetSequenceJsonWebKey extends JsonWebKey {
    private static final long serialVersionUID = 1L;

    static final String KEY_TYPE = "oct";

    public static final String KEY_VALUE_MEMBER_NAME = "k";

    private final byte[] octetSequence;

    public OctetSequenceJsonWebKey(Key key) {
        super(key);
        octetSequence = key.getEncoded();
    }

    public OctetSequenceJsonWebKey(Map<String, Object> params) throws JoseException {
        super(params);
        String k = getStringRequired(params, KEY_VALUE_MEMBER_NAME);
        try {
            octetSequence = Base64Url.decode(k);
            key = new AesKey(octetSequence);
        } catch (RuntimeException ex) {
            throw new JoseException("Invalid '" + KEY_VALUE_MEMBER_NAME + "' member: " + ex, ex);
        }
        removeFromOtherParams(KEY_VALUE_MEMBER_NAME);
    }

    public String getKeyType() {
        return KEY_TYPE;
    }

    public byte[] getOctetSequence() {
        return octetSequence == null ? null : octetSequence.clone();
    }

    protected void fillTypeSpecificParams(Map<String, Object> params, OutputControlLevel outputLevel) {
        if (outputLevel != OutputControlLevel.PUBLIC_ONLY) {
            params.put(KEY_VALUE_MEMBER_NAME, Base64Url.encode(octetSequence));
        }
    }

    protected String produceThumbprintHashInput() {
        return thumbprintJson(KEY_TYPE, KEY_VALUE_MEMBER_NAME, Base64Url.encode(octetSequence));
    }
}
