// Helper of the org.jose4j.keys EcKeyUtil stand-in, for the JWK/JWE/JWS code of the JOSE4j bindings' Java side: the JOSE curve
// names (RFC 7518 §6.2.1.1: P-256, P-384, P-521) to and from the JDK's parameter specs (secp256r1, secp384r1, secp521r1).
package org.jose4j.keys;

import java.math.BigInteger;
import java.security.AlgorithmParameters;
import java.security.GeneralSecurityException;
import java.security.spec.ECFieldFp;
import java.security.spec.ECGenParameterSpec;
import java.security.spec.ECParameterSpec;
import java.security.spec.ECPoint;
import java.security.spec.EllipticCurve;
import java.util.LinkedHashMap;
import java.util.Map;

public final class EllipticCurves {
    public static final String P_256 = "P-256";
    public static final String P_384 = "P-384";
    public static final String P_521 = "P-521";

    public static final ECParameterSpec P256 = named("secp256r1");
    public static final ECParameterSpec P384 = named("secp384r1");
    public static final ECParameterSpec P521 = named("secp521r1");

    private static final Map<String, ECParameterSpec> BY_NAME = new LinkedHashMap<>();

    static {
        put(P_256, P256);
        put(P_384, P384);
        put(P_521, P521);
    }

    private EllipticCurves() {
    }

    private static void put(String name, ECParameterSpec spec) {
        if (spec != null) BY_NAME.put(name, spec);
    }

    private static ECParameterSpec named(String stdName) {
        try {
            AlgorithmParameters p = AlgorithmParameters.getInstance("EC");
            p.init(new ECGenParameterSpec(stdName));
            return p.getParameterSpec(ECParameterSpec.class);
        } catch (GeneralSecurityException | RuntimeException e) {
            return null; // curve not offered by this JDK
        }
    }

    // The spec for a JOSE curve name, or null.
    public static ECParameterSpec getSpec(String name) {
        return BY_NAME.get(name);
    }

    // The JOSE name of a spec (compared by curve, generator, order and cofactor), or null.
    public static String getName(ECParameterSpec spec) {
        if (spec == null) return null;
        for (Map.Entry<String, ECParameterSpec> e : BY_NAME.entrySet()) {
            if (same(e.getValue(), spec)) return e.getKey();
        }
        return null;
    }

    public static String[] getCurveNames() {
        return BY_NAME.keySet().toArray(new String[0]);
    }

    // Size in octets of a coordinate (and of the private value) on this curve.
    public static int coordinateLength(ECParameterSpec spec) {
        return (spec.getCurve().getField().getFieldSize() + 7) / 8;
    }

    // Whether (x, y) is a point of the curve (prime fields): y^2 = x^3 + ax + b (mod p), 0 <= x, y < p.
    public static boolean isOnCurve(BigInteger x, BigInteger y, ECParameterSpec spec) {
        EllipticCurve c = spec.getCurve();
        if (!(c.getField() instanceof ECFieldFp)) return true;
        BigInteger p = ((ECFieldFp) c.getField()).getP();
        if (x == null || y == null || x.signum() < 0 || y.signum() < 0 || x.compareTo(p) >= 0 || y.compareTo(p) >= 0) {
            return false;
        }
        BigInteger left = y.multiply(y).mod(p);
        BigInteger right = x.pow(3).add(c.getA().multiply(x)).add(c.getB()).mod(p);
        return left.equals(right);
    }

    private static boolean same(ECParameterSpec a, ECParameterSpec b) {
        ECPoint ga = a.getGenerator(), gb = b.getGenerator();
        return a.getCurve().equals(b.getCurve()) && ga.equals(gb) && a.getOrder().equals(b.getOrder())
                && a.getCofactor() == b.getCofactor();
    }
}
