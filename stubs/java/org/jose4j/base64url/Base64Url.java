// Stand-in for the org.jose4j Base64Url class that the JOSE4j bindings call: base64url per RFC 4648 §5, unpadded on encode,
// padding and line breaks tolerated on decode. Strings go through the named charset (UTF-8 for the *Utf8* forms);
// an unknown charset name throws java.nio.charset.UnsupportedCharsetException (an IllegalArgumentException).
package org.jose4j.base64url;

import java.nio.charset.Charset;
import java.nio.charset.StandardCharsets;

import org.jose4j.base64url.internal.apache.commons.codec.binary.Base64;

public class Base64Url {
    private static final Base64 CODEC = new Base64(true);

    public Base64Url() {
    }

    public String base64UrlDecodeToUtf8String(String encodedValue) {
        return base64UrlDecodeToString(encodedValue, StandardCharsets.UTF_8.name());
    }

    public String base64UrlDecodeToString(String encodedValue, String charsetName) {
        Charset cs = Charset.forName(charsetName);
        byte[] bytes = base64UrlDecode(encodedValue);
        return bytes == null ? null : new String(bytes, cs);
    }

    public byte[] base64UrlDecode(String encodedValue) {
        return encodedValue == null ? null : CODEC.decode(encodedValue);
    }

    public String base64UrlEncodeUtf8ByteRepresentation(String value) {
        return base64UrlEncode(value, StandardCharsets.UTF_8.name());
    }

    public String base64UrlEncode(String value, String charsetName) {
        Charset cs = Charset.forName(charsetName);
        return value == null ? null : base64UrlEncode(value.getBytes(cs));
    }

    public String base64UrlEncode(byte[] bytes) {
        return bytes == null ? null : CODEC.encodeToString(bytes);
    }

    public static String decodeToUtf8String(String encodedValue) {
        return new Base64Url().base64UrlDecodeToUtf8String(encodedValue);
    }

    public static String decodeToString(String encodedValue, String charsetName) {
        return new Base64Url().base64UrlDecodeToString(encodedValue, charsetName);
    }

    public static byte[] decode(String encodedValue) {
        return new Base64Url().base64UrlDecode(encodedValue);
    }

    public static String encodeUtf8ByteRepresentation(String value) {
        return new Base64Url().base64UrlEncodeUtf8ByteRepresentation(value);
    }

    public static String encode(String value, String charsetName) {
        return new Base64Url().base64UrlEncode(value, charsetName);
    }

    public static String encode(byte[] bytes) {
        return new Base64Url().base64UrlEncode(bytes);
    }
}
