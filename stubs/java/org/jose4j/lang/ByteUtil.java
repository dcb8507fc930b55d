// Stand-in for the org.jose4j ByteUtil class that the JOSE4j bindings call: byte array helpers (concatenation, slices,
// big-endian integers, constant-time comparison, random bytes, bit/byte lengths).
package org.jose4j.lang;

import java.security.SecureRandom;
import java.util.Arrays;

public class ByteUtil {
    public static final byte[] EMPTY_BYTES = new byte[0];

    public ByteUtil() {
    }

    // 4 bytes, big-endian.
    public static byte[] getBytes(int i) {
        return new byte[] {(byte) (i >>> 24), (byte) (i >>> 16), (byte) (i >>> 8), (byte) i};
    }

    // 8 bytes, big-endian.
    public static byte[] getBytes(long l) {
        byte[] b = new byte[8];
        for (int i = 7; i >= 0; i--) {
            b[i] = (byte) l;
            l >>>= 8;
        }
        return b;
    }

    // The low 8 bits of an int as a (signed) byte.
    public static byte getByte(int i) {
        return (byte) i;
    }

    // A byte's unsigned value, 0..255.
    public static int getInt(byte b) {
        return b & 0xff;
    }

    public static int[] convertSignedTwosCompToUnsigned(byte[] signed) {
        int[] out = new int[signed.length];
        for (int i = 0; i < signed.length; i++) out[i] = signed[i] & 0xff;
        return out;
    }

    public static byte[] convertUnsignedToSignedTwosComp(int[] unsigned) {
        byte[] out = new byte[unsigned.length];
        for (int i = 0; i < unsigned.length; i++) out[i] = (byte) unsigned[i];
        return out;
    }

    public static byte[] concat(byte[]... arrays) {
        int len = 0;
        for (byte[] a : arrays) len = Math.addExact(len, a == null ? 0 : a.length);
        byte[] out = new byte[len];
        int at = 0;
        for (byte[] a : arrays) {
            if (a == null) continue;
            System.arraycopy(a, 0, out, at, a.length);
            at += a.length;
        }
        return out;
    }

    public static byte[] subArray(byte[] bytes, int start, int length) {
        if (start < 0 || length < 0 || start > bytes.length - length) {
            throw new ArrayIndexOutOfBoundsException("subArray(" + start + ", " + length + ") of " + bytes.length + " bytes");
        }
        return Arrays.copyOfRange(bytes, start, start + length);
    }

    // First half (the shorter one for an odd length).
    public static byte[] leftHalf(byte[] bytes) {
        return subArray(bytes, 0, bytes.length / 2);
    }

    public static byte[] rightHalf(byte[] bytes) {
        int half = bytes.length / 2;
        return subArray(bytes, half, bytes.length - half);
    }

    // Compares in time that depends only on the lengths (the lengths themselves are not secret).
    public static boolean secureEquals(byte[] a, byte[] b) {
        if (a == null || b == null) return a == b;
        if (a.length != b.length) return false;
        int diff = 0;
        for (int i = 0; i < a.length; i++) diff |= a[i] ^ b[i];
        return diff == 0;
    }

    public static byte[] randomBytes(int length, SecureRandom random) {
        byte[] bytes = new byte[length];
        (random == null ? new SecureRandom() : random).nextBytes(bytes);
        return bytes;
    }

    public static byte[] randomBytes(int length) {
        return randomBytes(length, null);
    }

    public static int bitLength(byte[] bytes) {
        return bitLength(bytes.length);
    }

    public static int bitLength(int byteLength) {
        return Math.multiplyExact(byteLength, 8);
    }

    // Bytes needed for that many bits (rounded up).
    public static int byteLength(int bitLength) {
        return (bitLength + 7) / 8;
    }

    public static String toDebugString(byte[] bytes) {
        if (bytes == null) return "null";
        return Arrays.toString(convertSignedTwosCompToUnsigned(bytes)) + " (" + bytes.length + " bytes/" + bitLength(bytes) + " bits)";
    }
}
