// Stand-in for the org.jose4j KdfUtil class that the JOSE4j bindings call: the Concat KDF with SHA-256 as ECDH-ES uses it
// (RFC 7518 §4.6.2), from the "enc"/"alg" value and the base64url "apu"/"apv" header values.
package org.jose4j.jwe.kdf;

import java.nio.charset.StandardCharsets;
import org.jose4j.base64url.Base64Url;
import org.jose4j.lang.ByteUtil;

public class KdfUtil {
    private final ConcatKeyDerivationFunction kdf;

    public KdfUtil() {
        this(null);
    }

    public KdfUtil(String provider) {
        kdf = new ConcatKeyDerivationFunction("SHA-256", provider);
    }

    // keydatalen in bits; partyUInfo and partyVInfo are base64url encoded (or null for none).
    public byte[] kdf(byte[] sharedSecret, int keydatalen, String algorithmId, String partyUInfo, String partyVInfo) {
        byte[] algId = algorithmId == null ? ByteUtil.EMPTY_BYTES : algorithmId.getBytes(StandardCharsets.UTF_8);
        return kdf.kdf(sharedSecret, keydatalen, prependDatalen(algId), prependDatalen(decode(partyUInfo)),
                prependDatalen(decode(partyVInfo)), ByteUtil.getBytes(keydatalen), ByteUtil.EMPTY_BYTES);
    }

    private static byte[] decode(String base64url) {
        return base64url == null ? ByteUtil.EMPTY_BYTES : Base64Url.decode(base64url);
    }

    private static byte[] prependDatalen(byte[] data) {
        return ByteUtil.concat(ByteUtil.getBytes(data.length), data);
    }
}
