// Stand-in for the org.jose4j SimplePEMEncoder class that the JOSE4j bindings call: standard padded base64 (RFC 4648 §4)
// in 76-character lines ended by CRLF, and back (line breaks and other whitespace ignored).
package org.jose4j.base64url;

import org.jose4j.base64url.internal.apache.commons.codec.binary.Base64;
import org.jose4j.base64url.internal.apache.commons.codec.binary.BaseNCodec;

public class SimplePEMEncoder {
    private static final Base64 CODEC = new Base64(BaseNCodec.MIME_CHUNK_SIZE);

    public SimplePEMEncoder() {
    }

    public static String encode(byte[] bytes) {
        return bytes == null ? null : CODEC.encodeToString(bytes);
    }

    public static byte[] decode(String encoded) {
        return encoded == null ? null : CODEC.decode(encoded);
    }
}
