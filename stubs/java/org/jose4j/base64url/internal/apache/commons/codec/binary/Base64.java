// Stand-in for the base64 codec behind the org.jose4j Base64Url and SimplePEMEncoder classes that the JOSE4j bindings call:
// RFC 4648 §4 (padded) or §5 (URL-safe, unpadded) encoding, optionally in lines; decoding accepts either alphabet.
package org.jose4j.base64url.internal.apache.commons.codec.binary;

public class Base64 extends BaseNCodec {
    private static final byte[] STANDARD = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/".getBytes();
    private static final byte[] URL_SAFE = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789-_".getBytes();
    private static final byte[] CRLF = {'\r', '\n'};
    private static final int[] VALUES = new int[256];

    static {
        java.util.Arrays.fill(VALUES, -1);
        for (int i = 0; i < 64; i++) {
            VALUES[STANDARD[i]] = i;
            VALUES[URL_SAFE[i]] = i;
        }
    }

    private final byte[] alphabet;
    private final byte[] separator;
    private final boolean urlSafe;

    // Standard alphabet, padded, one line.
    public Base64() {
        this(0, CRLF, false);
    }

    // URL-safe (unpadded) or standard (padded), one line.
    public Base64(boolean urlSafe) {
        this(0, CRLF, urlSafe);
    }

    // Standard alphabet, padded, in lines of lineLength (rounded down to a multiple of 4) ended by CRLF.
    public Base64(int lineLength) {
        this(lineLength, CRLF, false);
    }

    public Base64(int lineLength, byte[] lineSeparator, boolean urlSafe) {
        super(3, 4, lineLength, lineSeparator == null ? 0 : lineSeparator.length);
        for (byte b : lineSeparator == null ? new byte[0] : lineSeparator) {
            if (b == PAD_DEFAULT || (b >= 0 && VALUES[b] >= 0)) {
                throw new IllegalArgumentException("line separator must not contain base64 characters");
            }
        }
        this.separator = lineSeparator == null ? new byte[0] : lineSeparator.clone();
        this.urlSafe = urlSafe;
        this.alphabet = urlSafe ? URL_SAFE : STANDARD;
    }

    public boolean isUrlSafe() {
        return urlSafe;
    }

    protected byte toSymbol(int value) {
        return alphabet[value];
    }

    protected int fromSymbol(byte symbol) {
        return VALUES[symbol & MASK_8BITS];
    }

    protected boolean padsOutput() {
        return !urlSafe;
    }

    protected byte[] lineSeparator() {
        return separator;
    }

    protected boolean isInAlphabet(byte value) {
        return VALUES[value & MASK_8BITS] >= 0;
    }
}
