// Stand-in for the org.jose4j JwtClaims class that the JOSE4j bindings call: the JSON claims set of a JWT (RFC 7519 §4),
// registered claims (iss, sub, aud, exp, nbf, iat, jti) and custom ones, typed getters, and JSON to and from text.
package org.jose4j.jwt;

import java.util.ArrayList;
import java.util.Arrays;
import java.util.Collection;
import java.util.Collections;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;
import java.util.Set;
import org.jose4j.base64url.Base64Url;
import org.jose4j.json.JsonUtil;
import org.jose4j.json.internal.json_simple.JSONValue;
import org.jose4j.jwt.consumer.ErrorCodeValidator;
import org.jose4j.jwt.consumer.ErrorCodes;
import org.jose4j.jwt.consumer.InvalidJwtException;
import org.jose4j.jwt.consumer.JwtContext;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.JoseException;

public class JwtClaims {
    private static final int DEFAULT_JTI_BYTES = 16;

    private final Map<String, Object> claimsMap;
    private String rawJson;

    public JwtClaims() {
        claimsMap = new LinkedHashMap<>();
    }

    private JwtClaims(String jsonClaims, JwtContext jwtContext) throws InvalidJwtException {
        rawJson = jsonClaims;
        try {
            claimsMap = JsonUtil.parseJson(jsonClaims);
        } catch (JoseException | RuntimeException e) {
            String msg = "Unable to parse what was expected to be the JWT Claim Set JSON: \"" + jsonClaims + "\"";
            ErrorCodeValidator.Error error = new ErrorCodeValidator.Error(ErrorCodes.JSON_INVALID, msg);
            throw new InvalidJwtException(msg, error, e, jwtContext);
        }
    }

    public static JwtClaims parse(String jsonClaims) throws InvalidJwtException {
        return new JwtClaims(jsonClaims, null);
    }

    public static JwtClaims parse(String jsonClaims, JwtContext jwtContext) throws InvalidJwtException {
        return new JwtClaims(jsonClaims, jwtContext);
    }

    // Registered claims.

    public String getIssuer() throws MalformedClaimException {
        return getClaimValue(ReservedClaimNames.ISSUER, String.class);
    }

    public void setIssuer(String issuer) {
        claimsMap.put(ReservedClaimNames.ISSUER, issuer);
    }

    public String getSubject() throws MalformedClaimException {
        return getClaimValue(ReservedClaimNames.SUBJECT, String.class);
    }

    public void setSubject(String subject) {
        claimsMap.put(ReservedClaimNames.SUBJECT, subject);
    }

    public String getJwtId() throws MalformedClaimException {
        return getClaimValue(ReservedClaimNames.JWT_ID, String.class);
    }

    public void setJwtId(String jwtId) {
        claimsMap.put(ReservedClaimNames.JWT_ID, jwtId);
    }

    public void setGeneratedJwtId() {
        setGeneratedJwtId(DEFAULT_JTI_BYTES);
    }

    public void setGeneratedJwtId(int numberOfBytes) {
        setJwtId(Base64Url.encode(ByteUtil.randomBytes(numberOfBytes)));
    }

    // RFC 7519 §4.1.3: "aud" is either one string or an array of strings; both read back as a list.
    public boolean hasAudience() {
        return hasClaim(ReservedClaimNames.AUDIENCE);
    }

    public List<String> getAudience() throws MalformedClaimException {
        Object aud = claimsMap.get(ReservedClaimNames.AUDIENCE);
        if (aud == null) {
            return null;
        }
        if (aud instanceof String) {
            return new ArrayList<>(Collections.singletonList((String) aud));
        }
        if (aud instanceof List && isStringList((List<?>) aud)) {
            return toStringList((List<?>) aud);
        }
        throw new MalformedClaimException("The value of the 'aud' claim is not a string or an array of strings: " + describe(aud));
    }

    public void setAudience(String audience) {
        claimsMap.put(ReservedClaimNames.AUDIENCE, audience);
    }

    public void setAudience(String... audience) {
        setAudience(audience == null ? null : Arrays.asList(audience));
    }

    public void setAudience(List<String> audiences) {
        if (audiences == null) {
            claimsMap.put(ReservedClaimNames.AUDIENCE, null);
        } else if (audiences.size() == 1) {
            setAudience(audiences.get(0));
        } else {
            claimsMap.put(ReservedClaimNames.AUDIENCE, new ArrayList<>(audiences));
        }
    }

    public NumericDate getExpirationTime() throws MalformedClaimException {
        return getNumericDateClaimValue(ReservedClaimNames.EXPIRATION_TIME);
    }

    public void setExpirationTime(NumericDate expirationTime) {
        setNumericDateClaim(ReservedClaimNames.EXPIRATION_TIME, expirationTime);
    }

    public void setExpirationTimeMinutesInTheFuture(float minutes) {
        setExpirationTime(offsetFromNow(minutes));
    }

    public NumericDate getNotBefore() throws MalformedClaimException {
        return getNumericDateClaimValue(ReservedClaimNames.NOT_BEFORE);
    }

    public void setNotBefore(NumericDate notBefore) {
        setNumericDateClaim(ReservedClaimNames.NOT_BEFORE, notBefore);
    }

    public void setNotBeforeMinutesInThePast(float minutes) {
        setNotBefore(offsetFromNow(-minutes));
    }

    public NumericDate getIssuedAt() throws MalformedClaimException {
        return getNumericDateClaimValue(ReservedClaimNames.ISSUED_AT);
    }

    public void setIssuedAt(NumericDate issuedAt) {
        setNumericDateClaim(ReservedClaimNames.ISSUED_AT, issuedAt);
    }

    public void setIssuedAtToNow() {
        setIssuedAt(NumericDate.now());
    }

    private static NumericDate offsetFromNow(float minutes) {
        NumericDate date = NumericDate.now();
        date.addSeconds(Math.round(minutes * 60.0));
        return date;
    }

    // Any claim.

    public boolean hasClaim(String claimName) {
        return claimsMap.get(claimName) != null;
    }

    public Object getClaimValue(String claimName) {
        return claimsMap.get(claimName);
    }

    public <T> T getClaimValue(String claimName, Class<T> type) throws MalformedClaimException {
        Object value = claimsMap.get(claimName);
        if (value == null) {
            return null;
        }
        if (!type.isInstance(value)) {
            throw new MalformedClaimException("The value of the '" + claimName + "' claim is not the expected type ("
                    + type.getSimpleName() + "): " + describe(value));
        }
        return type.cast(value);
    }

    public String getClaimValueAsString(String claimName) {
        Object value = claimsMap.get(claimName);
        if (value == null) {
            return null;
        }
        return value instanceof String ? (String) value : JSONValue.toJSONString(value);
    }

    public boolean isClaimValueOfType(String claimName, Class<?> type) {
        try {
            return getClaimValue(claimName, type) != null;
        } catch (MalformedClaimException e) {
            return false;
        }
    }

    public boolean isClaimValueString(String claimName) {
        return isClaimValueOfType(claimName, String.class);
    }

    public boolean isClaimValueStringList(String claimName) {
        Object value = claimsMap.get(claimName);
        return value instanceof List && isStringList((List<?>) value);
    }

    public String getStringClaimValue(String claimName) throws MalformedClaimException {
        return getClaimValue(claimName, String.class);
    }

    public List<String> getStringListClaimValue(String claimName) throws MalformedClaimException {
        Object value = claimsMap.get(claimName);
        if (value == null) {
            return null;
        }
        if (!(value instanceof List) || !isStringList((List<?>) value)) {
            throw new MalformedClaimException("The value of the '" + claimName + "' claim is not an array of strings: "
                    + describe(value));
        }
        return toStringList((List<?>) value);
    }

    public NumericDate getNumericDateClaimValue(String claimName) throws MalformedClaimException {
        Object value = claimsMap.get(claimName);
        if (value == null) {
            return null;
        }
        if (!(value instanceof Number)) {
            throw new MalformedClaimException("The value of the '" + claimName + "' claim is not a number (NumericDate): "
                    + describe(value));
        }
        return NumericDate.fromSeconds(((Number) value).longValue());
    }

    public void setClaim(String claimName, Object value) {
        claimsMap.put(claimName, value instanceof NumericDate ? Long.valueOf(((NumericDate) value).getValue()) : value);
    }

    public void setStringClaim(String claimName, String value) {
        claimsMap.put(claimName, value);
    }

    public void setNumericDateClaim(String claimName, NumericDate value) {
        claimsMap.put(claimName, value == null ? null : Long.valueOf(value.getValue()));
    }

    public void setStringListClaim(String claimName, List<String> values) {
        claimsMap.put(claimName, values == null ? null : new ArrayList<>(values));
    }

    public void setStringListClaim(String claimName, String... values) {
        setStringListClaim(claimName, values == null ? null : Arrays.asList(values));
    }

    public void unsetClaim(String claimName) {
        claimsMap.remove(claimName);
    }

    public Collection<String> getClaimNames() {
        return getClaimNames(null);
    }

    public Collection<String> getClaimNames(Set<String> omittedClaims) {
        List<String> names = new ArrayList<>();
        for (String name : claimsMap.keySet()) {
            if (omittedClaims == null || !omittedClaims.contains(name)) {
                names.add(name);
            }
        }
        return names;
    }

    public Map<String, Object> getClaimsMap() {
        return getClaimsMap(null);
    }

    public Map<String, Object> getClaimsMap(Set<String> omittedClaims) {
        Map<String, Object> copy = new LinkedHashMap<>();
        for (Map.Entry<String, Object> e : claimsMap.entrySet()) {
            if (omittedClaims == null || !omittedClaims.contains(e.getKey())) {
                copy.put(e.getKey(), e.getValue());
            }
        }
        return copy;
    }

    // Nested objects become dotted names ("address.city"); every leaf value goes into the list for its name,
    // array members one by one.
    public Map<String, List<Object>> flattenClaims() {
        return flattenClaims(null);
    }

    public Map<String, List<Object>> flattenClaims(Set<String> omittedClaims) {
        Map<String, List<Object>> flat = new LinkedHashMap<>();
        for (Map.Entry<String, Object> e : claimsMap.entrySet()) {
            if (omittedClaims == null || !omittedClaims.contains(e.getKey())) {
                flatten(e.getKey(), e.getValue(), flat);
            }
        }
        return flat;
    }

    private static void flatten(String name, Object value, Map<String, List<Object>> flat) {
        if (value instanceof Map) {
            for (Map.Entry<?, ?> e : ((Map<?, ?>) value).entrySet()) {
                flatten(name + "." + e.getKey(), e.getValue(), flat);
            }
        } else if (value instanceof List) {
            List<Object> leaves = flat.computeIfAbsent(name, k -> new ArrayList<>());
            for (Object item : (List<?>) value) {
                if (item instanceof Map) {
                    flatten(name, item, flat);
                } else {
                    leaves.add(item);
                }
            }
        } else {
            flat.computeIfAbsent(name, k -> new ArrayList<>()).add(value);
        }
    }

    public String getRawJson() {
        return rawJson;
    }

    public String toJson() {
        return JsonUtil.toJson(claimsMap);
    }

    @Override
    public String toString() {
        return "JWT Claims Set:" + claimsMap;
    }

    private static boolean isStringList(List<?> list) {
        for (Object o : list) {
            if (!(o instanceof String)) {
                return false;
            }
        }
        return true;
    }

    private static List<String> toStringList(List<?> list) {
        List<String> out = new ArrayList<>();
        for (Object o : list) {
            out.add((String) o);
        }
        return out;
    }

    private static String describe(Object value) {
        return JSONValue.toJSONString(value) + " (" + value.getClass().getName() + ")";
    }
}
