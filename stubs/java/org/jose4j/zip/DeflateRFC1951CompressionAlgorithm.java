// Stand-in for the org.jose4j DeflateRFC1951CompressionAlgorithm class that the JOSE4j bindings call: JWE "zip":"DEF",
// raw DEFLATE (RFC 1951, no zlib header or checksum) with java.util.zip. Corrupt or truncated input throws JoseException.
package org.jose4j.zip;

import java.io.ByteArrayOutputStream;
import java.util.zip.DataFormatException;
import java.util.zip.Deflater;
import java.util.zip.Inflater;

import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.JoseException;

public class DeflateRFC1951CompressionAlgorithm implements CompressionAlgorithm {
    public static final String DEF = "DEF";

    public DeflateRFC1951CompressionAlgorithm() {
    }

    public byte[] compress(byte[] data) throws JoseException {
        Deflater deflater = new Deflater(Deflater.DEFAULT_COMPRESSION, true);
        try {
            deflater.setInput(data);
            deflater.finish();
            ByteArrayOutputStream out = new ByteArrayOutputStream(data.length / 2 + 16);
            byte[] buf = new byte[8192];
            while (!deflater.finished()) {
                int n = deflater.deflate(buf);
                out.write(buf, 0, n);
            }
            return out.toByteArray();
        } catch (RuntimeException e) {
            throw new JoseException("Problem compressing data: " + e, e);
        } finally {
            deflater.end();
        }
    }

    public byte[] decompress(byte[] compressedData) throws JoseException {
        Inflater inflater = new Inflater(true);
        try {
            inflater.setInput(compressedData);
            ByteArrayOutputStream out = new ByteArrayOutputStream(compressedData.length * 3 + 16);
            byte[] buf = new byte[8192];
            boolean padded = false;
            while (!inflater.finished()) {
                int n = inflater.inflate(buf);
                out.write(buf, 0, n);
                if (n == 0 && !inflater.finished()) {
                    if (inflater.needsDictionary()) throw new JoseException("Problem decompressing data: a preset dictionary is needed");
                    if (!inflater.needsInput() || padded) throw new JoseException("Problem decompressing data: the compressed data is truncated");
                    // With nowrap the inflater may want one extra byte past the end of the stream.
                    inflater.setInput(new byte[1]);
                    padded = true;
                }
            }
            return out.toByteArray();
        } catch (DataFormatException | RuntimeException e) {
            throw new JoseException("Problem decompressing data: " + e, e);
        } finally {
            inflater.end();
        }
    }

    public String getAlgorithmIdentifier() {
        return DEF;
    }

    // No JCA algorithm: java.util.zip does the work.
    public String getJavaAlgorithm() {
        return null;
    }

    public KeyPersuasion getKeyPersuasion() {
        return KeyPersuasion.NONE;
    }

    public String getKeyType() {
        return null;
    }

    public boolean isAvailable() {
        return true;
    }

    public String toString() {
        return getClass().getName() + "(" + DEF + ")";
    }
}
