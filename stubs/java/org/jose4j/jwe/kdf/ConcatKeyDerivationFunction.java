// Stand-in for the org.jose4j ConcatKeyDerivationFunction class that the JOSE4j bindings call: the single-step
// (Concatenation) key derivation function of NIST SP 800-56A §5.8.1 as RFC 7518 §4.6.2 uses it:
// output = first keydatalen bits of H(counter || Z || OtherInfo) for counter = 1, 2, ... (32 bit big-endian).
package org.jose4j.jwe.kdf;

import java.io.ByteArrayOutputStream;
import java.security.GeneralSecurityException;
import java.security.MessageDigest;
import org.jose4j.lang.ByteUtil;

public class ConcatKeyDerivationFunction {
    private final MessageDigest digest;

    public ConcatKeyDerivationFunction(String hashAlgoritm) {
        this(hashAlgoritm, null);
    }

    public ConcatKeyDerivationFunction(String hashAlgoritm, String provider) {
        try {
            digest = provider == null ? MessageDigest.getInstance(hashAlgoritm) : MessageDigest.getInstance(hashAlgoritm, provider);
        } catch (GeneralSecurityException e) {
            throw new IllegalArgumentException("Unable to get a MessageDigest of " + hashAlgoritm
                    + (provider == null ? "" : " from provider " + provider) + ": " + e, e);
        }
    }

    // OtherInfo = AlgorithmID || PartyUInfo || PartyVInfo || SuppPubInfo || SuppPrivInfo, each passed already formatted
    // (RFC 7518 §4.6.2: the first three prefixed with their 32 bit length; SuppPubInfo the 32 bit keydatalen).
    public byte[] kdf(byte[] sharedSecret, int keydatalen, byte[] algorithmId, byte[] partyUInfo, byte[] partyVInfo,
            byte[] suppPubInfo, byte[] suppPrivInfo) {
        return kdf(sharedSecret, keydatalen, ByteUtil.concat(orEmpty(algorithmId), orEmpty(partyUInfo), orEmpty(partyVInfo),
                orEmpty(suppPubInfo), orEmpty(suppPrivInfo)));
    }

    // keydatalen is in bits.
    public byte[] kdf(byte[] sharedSecret, int keydatalen, byte[] otherInfo) {
        if (keydatalen < 0) {
            throw new IllegalArgumentException("keydatalen must not be negative: " + keydatalen);
        }
        int keyByteLength = ByteUtil.byteLength(keydatalen);
        int hashLength = digest.getDigestLength();
        int reps = (keyByteLength + hashLength - 1) / hashLength;
        ByteArrayOutputStream out = new ByteArrayOutputStream(reps * hashLength);
        synchronized (digest) {
            for (int counter = 1; counter <= reps; counter++) {
                digest.reset();
                digest.update(ByteUtil.getBytes(counter));
                digest.update(orEmpty(sharedSecret));
                digest.update(orEmpty(otherInfo));
                out.writeBytes(digest.digest());
            }
        }
        return ByteUtil.subArray(out.toByteArray(), 0, keyByteLength);
    }

    private static byte[] orEmpty(byte[] bytes) {
        return bytes == null ? ByteUtil.EMPTY_BYTES : bytes;
    }
}
