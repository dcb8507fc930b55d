// ECDSA JWS algorithms named by the "alg" identifiers the JOSE4j bindings use: ES256/ES384/ES512 (RFC 7518 section 3.4), with the JOSE fixed-length R||S signature form.
package org.jose4j.jws;

import java.io.ByteArrayOutputStream;
import java.math.BigInteger;
import java.security.AlgorithmParameters;
import java.security.Key;
import java.security.PrivateKey;
import java.security.PublicKey;
import java.security.interfaces.ECKey;
import java.security.spec.ECGenParameterSpec;
import java.security.spec.ECParameterSpec;
import java.util.Arrays;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public class EcdsaUsingShaAlgorithm extends BaseSignatureAlgorithm {
    private final String curveName;
    private final String stdCurveName;
    private final int signatureByteLength;

    public EcdsaUsingShaAlgorithm(String id, String javaAlgo, String curveName, String stdCurveName, int signatureByteLength) {
        super(id, javaAlgo, "EC");
        this.curveName = curveName;
        this.stdCurveName = stdCurveName;
        this.signatureByteLength = signatureByteLength;
    }

    public String getCurveName() {
        return curveName;
    }

    @Override
    public boolean verifySignature(byte[] signatureBytes, Key key, byte[] securedInputBytes, ProviderContext providerContext)
            throws JoseException {
        if (signatureBytes == null || signatureBytes.length != signatureByteLength) {
            log.debug("{} signature has {} bytes, expected {}", getAlgorithmIdentifier(),
                    signatureBytes == null ? null : signatureBytes.length, signatureByteLength);
            return false;
        }
        return super.verifySignature(concatenatedToDer(signatureBytes), key, securedInputBytes, providerContext);
    }

    @Override
    public byte[] sign(CryptoPrimitive cryptoPrimitive, byte[] securedInputBytes) throws JoseException {
        return derToConcatenated(super.sign(cryptoPrimitive, securedInputBytes), signatureByteLength);
    }

    public void validatePublicKey(PublicKey key) throws InvalidKeyException {
        checkCurve(key);
    }

    public void validatePrivateKey(PrivateKey key) throws InvalidKeyException {
        checkCurve(key);
    }

    private void checkCurve(Key key) throws InvalidKeyException {
        if (!(key instanceof ECKey)) {
            throw new InvalidKeyException(getAlgorithmIdentifier() + " needs an EC key but was given "
                    + key.getAlgorithm() + " (" + key.getClass().getName() + ")");
        }
        ECParameterSpec actual = ((ECKey) key).getParams();
        ECParameterSpec expected;
        try {
            AlgorithmParameters params = AlgorithmParameters.getInstance("EC");
            params.init(new ECGenParameterSpec(stdCurveName));
            expected = params.getParameterSpec(ECParameterSpec.class);
        } catch (Exception e) {
            throw new InvalidKeyException("Unable to get the parameters of curve " + curveName + ": " + e, e);
        }
        boolean same = actual != null && actual.getCurve().equals(expected.getCurve())
                && actual.getOrder().equals(expected.getOrder()) && actual.getGenerator().equals(expected.getGenerator());
        if (!same) {
            throw new InvalidKeyException(getAlgorithmIdentifier() + " (" + getJavaAlgorithm() + ") needs a key on curve "
                    + curveName + " but the given key is on a different curve.");
        }
    }

    // DER SEQUENCE { INTEGER r, INTEGER s } -> r and s as unsigned big-endian numbers of outLength/2 bytes each.
    static byte[] derToConcatenated(byte[] der, int outLength) throws JoseException {
        try {
            int[] pos = {0};
            expect(der, pos, 0x30);
            int seqLen = readLength(der, pos);
            if (pos[0] + seqLen != der.length) {
                throw new JoseException("Invalid DER ECDSA signature: bad sequence length");
            }
            byte[] r = readInteger(der, pos);
            byte[] s = readInteger(der, pos);
            int half = outLength / 2;
            byte[] out = new byte[outLength];
            place(r, out, 0, half);
            place(s, out, half, half);
            return out;
        } catch (ArrayIndexOutOfBoundsException e) {
            throw new JoseException("Invalid DER ECDSA signature: truncated", e);
        }
    }

    // r||s -> DER SEQUENCE { INTEGER r, INTEGER s }.
    static byte[] concatenatedToDer(byte[] concatenated) {
        int half = concatenated.length / 2;
        byte[] r = new BigInteger(1, Arrays.copyOfRange(concatenated, 0, half)).toByteArray();
        byte[] s = new BigInteger(1, Arrays.copyOfRange(concatenated, half, concatenated.length)).toByteArray();
        ByteArrayOutputStream body = new ByteArrayOutputStream();
        writeTlv(body, 0x02, r);
        writeTlv(body, 0x02, s);
        ByteArrayOutputStream out = new ByteArrayOutputStream();
        writeTlv(out, 0x30, body.toByteArray());
        return out.toByteArray();
    }

    private static void writeTlv(ByteArrayOutputStream out, int tag, byte[] value) {
        out.write(tag);
        if (value.length < 0x80) {
            out.write(value.length);
        } else if (value.length < 0x100) {
            out.write(0x81);
            out.write(value.length);
        } else {
            out.write(0x82);
            out.write(value.length >> 8);
            out.write(value.length & 0xff);
        }
        out.write(value, 0, value.length);
    }

    private static void expect(byte[] der, int[] pos, int tag) throws JoseException {
        if ((der[pos[0]++] & 0xff) != tag) {
            throw new JoseException("Invalid DER ECDSA signature: expected tag " + tag);
        }
    }

    private static int readLength(byte[] der, int[] pos) throws JoseException {
        int b = der[pos[0]++] & 0xff;
        if (b < 0x80) {
            return b;
        }
        int count = b & 0x7f;
        if (count < 1 || count > 2) {
            throw new JoseException("Invalid DER ECDSA signature: unsupported length form");
        }
        int len = 0;
        for (int i = 0; i < count; i++) {
            len = (len << 8) | (der[pos[0]++] & 0xff);
        }
        return len;
    }

    private static byte[] readInteger(byte[] der, int[] pos) throws JoseException {
        expect(der, pos, 0x02);
        int len = readLength(der, pos);
        if (pos[0] + len > der.length) {
            throw new JoseException("Invalid DER ECDSA signature: truncated integer");
        }
        byte[] value = Arrays.copyOfRange(der, pos[0], pos[0] + len);
        pos[0] += len;
        return value;
    }

    private static void place(byte[] integer, byte[] out, int offset, int size) throws JoseException {
        int start = 0;
        while (start < integer.length - 1 && integer[start] == 0) {
            start++;
        }
        int len = integer.length - start;
        if (len > size) {
            throw new JoseException("Invalid DER ECDSA signature: integer longer than " + size + " bytes");
        }
        System.arraycopy(integer, start, out, offset + size - len, len);
    }

    public static class EcdsaP256UsingSha256 extends EcdsaUsingShaAlgorithm {
        public EcdsaP256UsingSha256() {
            super(AlgorithmIdentifiers.ECDSA_USING_P256_CURVE_AND_SHA256, "SHA256withECDSA", "P-256", "secp256r1", 64);
        }
    }

    public static class EcdsaP384UsingSha384 extends EcdsaUsingShaAlgorithm {
        public EcdsaP384UsingSha384() {
            super(AlgorithmIdentifiers.ECDSA_USING_P384_CURVE_AND_SHA384, "SHA384withECDSA", "P-384", "secp384r1", 96);
        }
    }

    public static class EcdsaP521UsingSha512 extends EcdsaUsingShaAlgorithm {
        public EcdsaP521UsingSha512() {
            super(AlgorithmIdentifiers.ECDSA_USING_P521_CURVE_AND_SHA512, "SHA512withECDSA", "P-521", "secp521r1", 132);
        }
    }
}
