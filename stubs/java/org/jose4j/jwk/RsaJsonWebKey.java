// Stand-in for the org.jose4j RsaJsonWebKey class that the JOSE4j bindings call: an RSA JWK (RFC 7518 §6.3) with n and e,
// and the private members d, p, q, dp, dq, qi.
package org.jose4j.jwk;

import java.math.BigInteger;
import java.security.interfaces.RSAPrivateCrtKey;
import java.security.interfaces.RSAPrivateKey;
import java.security.interfaces.RSAPublicKey;
import java.util.Map;

import org.jose4j.keys.BigEndianBigInteger;
import org.jose4j.keys.RsaKeyUtil;
import org.jose4j.lang.JoseException;

public class RsaJsonWebKey extends PublicJsonWebKey {
    private static final long serialVersionUID = 1L;

    static final String KEY_TYPE = "RSA";

    public static final String MODULUS_MEMBER_NAME = "n";
    public static final String EXPONENT_MEMBER_NAME = "e";
    public static final String PRIVATE_EXPONENT_MEMBER_NAME = "d";
    public static final String FIRST_PRIME_FACTOR_MEMBER_NAME = "p";
    public static final String SECOND_PRIME_FACTOR_MEMBER_NAME = "q";
    public static final String FIRST_FACTOR_CRT_EXPONENT_MEMBER_NAME = "dp";
    public static final String SECOND_FACTOR_CRT_EXPONENT_MEMBER_NAME = "dq";
    public static final String FIRST_CRT_COEFFICIENT_MEMBER_NAME = "qi";
    public static final String OTHER_PRIMES_INFO_MEMBER_NAME = "oth";
    public static final String PRIME_FACTOR_OTHER_MEMBER_NAME = "r";
    public static final String FACTOR_CRT_EXPONENT_OTHER_MEMBER_NAME = "d";
    public static final String FACTOR_CRT_COEFFICIENT = "t";

    public RsaJsonWebKey(RSAPublicKey publicKey) {
        super(publicKey);
    }

    public RsaJsonWebKey(Map<String, Object> params) throws JoseException {
        this(params, null);
    }

    public RsaJsonWebKey(Map<String, Object> params, String jcaProvider) throws JoseException {
        super(params, jcaProvider);
        RsaKeyUtil util = new RsaKeyUtil(jcaProvider, null);
        BigInteger n = number(params, MODULUS_MEMBER_NAME, true);
        BigInteger e = number(params, EXPONENT_MEMBER_NAME, true);
        key = util.publicKey(n, e);
        BigInteger d = number(params, PRIVATE_EXPONENT_MEMBER_NAME, false);
        if (d != null) {
            BigInteger p = number(params, FIRST_PRIME_FACTOR_MEMBER_NAME, false);
            BigInteger q = number(params, SECOND_PRIME_FACTOR_MEMBER_NAME, false);
            BigInteger dp = number(params, FIRST_FACTOR_CRT_EXPONENT_MEMBER_NAME, false);
            BigInteger dq = number(params, SECOND_FACTOR_CRT_EXPONENT_MEMBER_NAME, false);
            BigInteger qi = number(params, FIRST_CRT_COEFFICIENT_MEMBER_NAME, false);
            if (p != null && q != null && dp != null && dq != null && qi != null) {
                setPrivateKey(util.privateKey(n, e, d, p, q, dp, dq, qi));
            } else {
                setPrivateKey(util.privateKey(n, d));
            }
        }
        removeFromOtherParams(MODULUS_MEMBER_NAME, EXPONENT_MEMBER_NAME, PRIVATE_EXPONENT_MEMBER_NAME,
                FIRST_PRIME_FACTOR_MEMBER_NAME, SECOND_PRIME_FACTOR_MEMBER_NAME, FIRST_FACTOR_CRT_EXPONENT_MEMBER_NAME,
                SECOND_FACTOR_CRT_EXPONENT_MEMBER_NAME, FIRST_CRT_COEFFICIENT_MEMBER_NAME, OTHER_PRIMES_INFO_MEMBER_NAME);
    }

    private static BigInteger number(Map<String, Object> params, String name, boolean required) throws JoseException {
        String b64 = getString(params, name, required);
        if (b64 == null) return null;
        try {
            return BigEndianBigInteger.fromBase64Url(b64);
        } catch (RuntimeException ex) {
            throw new JoseException("Invalid '" + name + "' member: " + ex, ex);
        }
    }

    public String getKeyType() {
        return KEY_TYPE;
    }

    public RSAPublicKey getRsaPublicKey() {
        return (RSAPublicKey) key;
    }

    @Deprecated
    public RSAPublicKey getRSAPublicKey() {
        return getRsaPublicKey();
    }

    public RSAPrivateKey getRsaPrivateKey() {
        return (RSAPrivateKey) getPrivateKey();
    }

    protected void fillPublicTypeSpecificParams(Map<String, Object> params) {
        RSAPublicKey pub = getRsaPublicKey();
        params.put(MODULUS_MEMBER_NAME, BigEndianBigInteger.toBase64Url(pub.getModulus()));
        params.put(EXPONENT_MEMBER_NAME, BigEndianBigInteger.toBase64Url(pub.getPublicExponent()));
    }

    protected void fillPrivateTypeSpecificParams(Map<String, Object> params) {
        RSAPrivateKey priv = getRsaPrivateKey();
        if (priv == null) return;
        // d is written with as many octets as the modulus (RFC 7518 §6.3.2.1)
        int modulusBytes = (getRsaPublicKey().getModulus().bitLength() + 7) / 8;
        params.put(PRIVATE_EXPONENT_MEMBER_NAME, BigEndianBigInteger.toBase64Url(priv.getPrivateExponent(), modulusBytes));
        if (priv instanceof RSAPrivateCrtKey) {
            RSAPrivateCrtKey crt = (RSAPrivateCrtKey) priv;
            params.put(FIRST_PRIME_FACTOR_MEMBER_NAME, BigEndianBigInteger.toBase64Url(crt.getPrimeP()));
            params.put(SECOND_PRIME_FACTOR_MEMBER_NAME, BigEndianBigInteger.toBase64Url(crt.getPrimeQ()));
            params.put(FIRST_FACTOR_CRT_EXPONENT_MEMBER_NAME, BigEndianBigInteger.toBase64Url(crt.getPrimeExponentP()));
            params.put(SECOND_FACTOR_CRT_EXPONENT_MEMBER_NAME, BigEndianBigInteger.toBase64Url(crt.getPrimeExponentQ()));
            params.put(FIRST_CRT_COEFFICIENT_MEMBER_NAME, BigEndianBigInteger.toBase64Url(crt.getCrtCoefficient()));
        }
    }

    protected String produceThumbprintHashInput() {
        RSAPublicKey pub = getRsaPublicKey();
        return thumbprintJson(KEY_TYPE,
                EXPONENT_MEMBER_NAME, BigEndianBigInteger.toBase64Url(pub.getPublicExponent()),
                MODULUS_MEMBER_NAME, BigEndianBigInteger.toBase64Url(pub.getModulus()));
    }
}
