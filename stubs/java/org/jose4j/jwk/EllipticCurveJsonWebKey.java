// Stand-in for the org.jose4j EllipticCurveJsonWebKey class that the JOSE4j bindings call: an EC JWK (RFC 7518 §6.2) with crv
// (P-256, P-384, P-521), the coordinates x and y and the private d, each written with the curve's full octet length.
package org.jose4j.jwk;

import java.math.BigInteger;
import java.security.interfaces.ECPrivateKey;
import java.security.interfaces.ECPublicKey;
import java.security.spec.ECParameterSpec;
import java.security.spec.ECPoint;
import java.util.Map;

import org.jose4j.keys.BigEndianBigInteger;
import org.jose4j.keys.EcKeyUtil;
import org.jose4j.keys.EllipticCurves;
import org.jose4j.lang.JoseException;

public class EllipticCurveJsonWebKey extends PublicJsonWebKey {
    private static final long serialVersionUID = 1L;

    static final String KEY_TYPE = "EC";

    public static final String CURVE_MEMBER_NAME = "crv";
    public static final String X_MEMBER_NAME = "x";
    public static final String Y_MEMBER_NAME = "y";
    public static final String PRIVATE_KEY_MEMBER_NAME = "d";

    private String curveName;

    public EllipticCurveJsonWebKey(ECPublicKey publicKey) {
        super(publicKey);
        curveName = EllipticCurves.getName(publicKey.getParams());
    }

    public EllipticCurveJsonWebKey(Map<String, Object> params) throws JoseException {
        this(params, null);
    }

    public EllipticCurveJsonWebKey(Map<String, Object> params, String jcaProvider) throws JoseException {
        super(params, jcaProvider);
        curveName = getStringRequired(params, CURVE_MEMBER_NAME);
        ECParameterSpec spec = EllipticCurves.getSpec(curveName);
        if (spec == null) throw new JoseException("Unknown or unsupported curve (crv): '" + curveName + "'");
        EcKeyUtil util = new EcKeyUtil(jcaProvider, null);
        BigInteger x = coordinate(params, X_MEMBER_NAME, true, spec);
        BigInteger y = coordinate(params, Y_MEMBER_NAME, true, spec);
        key = util.publicKey(x, y, spec);
        BigInteger d = coordinate(params, PRIVATE_KEY_MEMBER_NAME, false, spec);
        if (d != null) setPrivateKey(util.privateKey(d, spec));
        removeFromOtherParams(CURVE_MEMBER_NAME, X_MEMBER_NAME, Y_MEMBER_NAME, PRIVATE_KEY_MEMBER_NAME);
    }

    // A coordinate or private value: base64url of exactly the curve's octet length (RFC 7518 §6.2.1.2, §6.2.2.1).
    private static BigInteger coordinate(Map<String, Object> params, String name, boolean required, ECParameterSpec spec)
            throws JoseException {
        String b64 = getString(params, name, required);
        if (b64 == null) return null;
        byte[] bytes;
        try {
            bytes = org.jose4j.base64url.Base64Url.decode(b64);
        } catch (RuntimeException ex) {
            throw new JoseException("Invalid '" + name + "' member: " + ex, ex);
        }
        int len = EllipticCurves.coordinateLength(spec);
        if (bytes == null || bytes.length != len) {
            throw new JoseException("The '" + name + "' member must be " + len + " octets, not "
                    + (bytes == null ? 0 : bytes.length));
        }
        return BigEndianBigInteger.fromBytes(bytes);
    }

    public String getKeyType() {
        return KEY_TYPE;
    }

    public String getCurveName() {
        return curveName;
    }

    public ECPublicKey getECPublicKey() {
        return (ECPublicKey) key;
    }

    public ECPrivateKey getEcPrivateKey() {
        return (ECPrivateKey) getPrivateKey();
    }

    private int coordinateLength() {
        return EllipticCurves.coordinateLength(getECPublicKey().getParams());
    }

    protected void fillPublicTypeSpecificParams(Map<String, Object> params) {
        ECPoint w = getECPublicKey().getW();
        int len = coordinateLength();
        params.put(CURVE_MEMBER_NAME, curveName);
        params.put(X_MEMBER_NAME, BigEndianBigInteger.toBase64Url(w.getAffineX(), len));
        params.put(Y_MEMBER_NAME, BigEndianBigInteger.toBase64Url(w.getAffineY(), len));
    }

    protected void fillPrivateTypeSpecificParams(Map<String, Object> params) {
        ECPrivateKey priv = getEcPrivateKey();
        if (priv != null) params.put(PRIVATE_KEY_MEMBER_NAME, BigEndianBigInteger.toBase64Url(priv.getS(), coordinateLength()));
    }

    protected String produceThumbprintHashInput() {
        ECPoint w = getECPublicKey().getW();
        int len = coordinateLength();
        return thumbprintJson(KEY_TYPE, CURVE_MEMBER_NAME, curveName,
                X_MEMBER_NAME, BigEndianBigInteger.toBase64Url(w.getAffineX(), len),
                Y_MEMBER_NAME, BigEndianBigInteger.toBase64Url(w.getAffineY(), len));
    }
}
