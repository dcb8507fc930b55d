// Stand-in for the org.jose4j internal BaseNCodec class that the JOSE4j bindings call: the shared part of a base-2^k codec
// (base64, base32 ...). Blocks of unencodedBlockSize bytes become encodedBlockSize symbols; the subclass gives the alphabet.
// Encoding: the last group is filled with zero bits and, when the subclass pads, PAD symbols; with lineLength > 0 a line
// separator follows every line. Decoding skips whitespace and other non-alphabet bytes and stops at the first PAD.
package org.jose4j.base64url.internal.apache.commons.codec.binary;

import java.io.ByteArrayOutputStream;
import java.nio.charset.StandardCharsets;

public abstract class BaseNCodec {
    public static final int MIME_CHUNK_SIZE = 76;
    public static final int PEM_CHUNK_SIZE = 64;
    protected static final int MASK_8BITS = 0xff;
    protected static final byte PAD_DEFAULT = '=';
    private static final int DEFAULT_BUFFER_SIZE = 8192;

    protected byte PAD = PAD_DEFAULT;
    protected int lineLength;

    private final int unencodedBlockSize;
    private final int encodedBlockSize;
    private final int chunkSeparatorLength;
    private final int bitsPerSymbol;

    protected BaseNCodec(int unencodedBlockSize, int encodedBlockSize, int lineLength, int chunkSeparatorLength) {
        this.unencodedBlockSize = unencodedBlockSize;
        this.encodedBlockSize = encodedBlockSize;
        this.bitsPerSymbol = unencodedBlockSize * 8 / encodedBlockSize;
        boolean chunked = lineLength > 0 && chunkSeparatorLength > 0;
        // Lines hold whole encoded blocks.
        this.lineLength = chunked ? (lineLength / encodedBlockSize) * encodedBlockSize : 0;
        this.chunkSeparatorLength = chunkSeparatorLength;
    }

    // The symbol for a value 0 .. 2^bitsPerSymbol - 1.
    protected abstract byte toSymbol(int value);

    // The value of a symbol, or -1 when it is not in the alphabet.
    protected abstract int fromSymbol(byte symbol);

    // Whether encoded output is padded to whole blocks.
    protected abstract boolean padsOutput();

    // The bytes put after each line when lineLength > 0.
    protected abstract byte[] lineSeparator();

    protected abstract boolean isInAlphabet(byte value);

    protected int getDefaultBufferSize() {
        return DEFAULT_BUFFER_SIZE;
    }

    protected static boolean isWhiteSpace(byte b) {
        return b == ' ' || b == '\n' || b == '\r' || b == '\t';
    }

    public byte[] encode(byte[] in) {
        if (in == null || in.length == 0) return in;
        ByteArrayOutputStream out = new ByteArrayOutputStream((int) Math.min(Integer.MAX_VALUE - 8, getEncodedLength(in)));
        int acc = 0, bits = 0, symbols = 0, onLine = 0;
        int mask = (1 << bitsPerSymbol) - 1;
        for (int i = 0; i <= in.length; i++) {
            if (i < in.length) {
                acc = (acc << 8) | (in[i] & MASK_8BITS);
                bits += 8;
            } else if (bits > 0) {
                acc <<= bitsPerSymbol - bits; // last group: fill with zero bits
                bits = bitsPerSymbol;
            }
            while (bits >= bitsPerSymbol) {
                bits -= bitsPerSymbol;
                onLine = put(out, toSymbol((acc >>> bits) & mask), onLine);
                symbols++;
            }
            acc &= (1 << bits) - 1;
        }
        if (padsOutput()) {
            while (symbols % encodedBlockSize != 0) {
                onLine = put(out, PAD, onLine);
                symbols++;
            }
        }
        if (lineLength > 0 && onLine > 0) out.write(lineSeparator(), 0, lineSeparator().length);
        return out.toByteArray();
    }

    private int put(ByteArrayOutputStream out, byte symbol, int onLine) {
        out.write(symbol);
        onLine++;
        if (lineLength > 0 && onLine == lineLength) {
            out.write(lineSeparator(), 0, lineSeparator().length);
            onLine = 0;
        }
        return onLine;
    }

    public byte[] decode(byte[] in) {
        if (in == null || in.length == 0) return in;
        ByteArrayOutputStream out = new ByteArrayOutputStream(in.length * bitsPerSymbol / 8 + 1);
        int acc = 0, bits = 0;
        for (byte b : in) {
            if (b == PAD) break;
            int v = fromSymbol(b);
            if (v < 0) continue;
            acc = (acc << bitsPerSymbol) | v;
            bits += bitsPerSymbol;
            if (bits >= 8) {
                bits -= 8;
                out.write((acc >>> bits) & MASK_8BITS);
                acc &= (1 << bits) - 1;
            }
        }
        // Leftover bits (fewer than 8) are the zero fill of the last group.
        return out.toByteArray();
    }

    public byte[] decode(String s) {
        return decode(s == null ? null : s.getBytes(StandardCharsets.UTF_8));
    }

    public String encodeToString(byte[] in) {
        byte[] e = encode(in);
        return e == null ? null : new String(e, StandardCharsets.US_ASCII);
    }

    public String encodeAsString(byte[] in) {
        return encodeToString(in);
    }

    // Length of encode(in), line separators included.
    public long getEncodedLength(byte[] in) {
        long n = in.length;
        long len = padsOutput()
                ? (n + unencodedBlockSize - 1) / unencodedBlockSize * encodedBlockSize
                : (n * 8 + bitsPerSymbol - 1) / bitsPerSymbol;
        if (lineLength > 0) len += (len + lineLength - 1) / lineLength * chunkSeparatorLength;
        return len;
    }

    // Every byte is in the alphabet, or (with allowWSPad) is whitespace or PAD.
    public boolean isInAlphabet(byte[] arrayOctet, boolean allowWSPad) {
        for (byte b : arrayOctet) {
            if (!isInAlphabet(b) && !(allowWSPad && (b == PAD || isWhiteSpace(b)))) return false;
        }
        return true;
    }

    public boolean isInAlphabet(String basen) {
        return isInAlphabet(basen.getBytes(StandardCharsets.UTF_8), true);
    }

    protected boolean containsAlphabetOrPad(byte[] arrayOctet) {
        if (arrayOctet == null) return false;
        for (byte b : arrayOctet) {
            if (b == PAD || isInAlphabet(b)) return true;
        }
        return false;
    }
}
