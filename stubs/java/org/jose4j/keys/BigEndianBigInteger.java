// Stand-in for the org.jose4j BigEndianBigInteger class that the JOSE4j bindings call: unsigned big-endian octets (and their
// base64url form, RFC 7518 §2 "Base64urlUInt") to and from non-negative BigIntegers. Output uses the fewest octets
// (one zero octet for zero), or is left-padded with zeros to a minimum length.
package org.jose4j.keys;

import java.math.BigInteger;
import java.util.Arrays;

import org.jose4j.base64url.Base64Url;

public class BigEndianBigInteger {
    public BigEndianBigInteger() {
    }

    public static BigInteger fromBytes(byte[] magnitude) {
        return new BigInteger(1, magnitude);
    }

    public static BigInteger fromBase64Url(String base64urlEncodedBytes) {
        return fromBytes(Base64Url.decode(base64urlEncodedBytes));
    }

    public static byte[] toByteArray(BigInteger bigInteger) {
        if (bigInteger.signum() < 0) throw new IllegalArgumentException("negative value: " + bigInteger);
        byte[] b = bigInteger.toByteArray();
        // toByteArray adds a zero sign octet when the top bit is set.
        return b.length > 1 && b[0] == 0 ? Arrays.copyOfRange(b, 1, b.length) : b;
    }

    public static byte[] toByteArray(BigInteger bigInteger, int minArrayLength) {
        byte[] b = toByteArray(bigInteger);
        if (b.length >= minArrayLength) return b;
        byte[] padded = new byte[minArrayLength];
        System.arraycopy(b, 0, padded, minArrayLength - b.length, b.length);
        return padded;
    }

    public static String toBase64Url(BigInteger bigInteger) {
        return Base64Url.encode(toByteArray(bigInteger));
    }

    public static String toBase64Url(BigInteger bigInteger, int minByteArrayLength) {
        return Base64Url.encode(toByteArray(bigInteger, minByteArrayLength));
    }
}
