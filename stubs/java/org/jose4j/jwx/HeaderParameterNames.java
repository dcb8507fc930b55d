// Stand-in for the org.jose4j HeaderParameterNames class that the JOSE4j bindings call: JOSE header names from RFC 7515/7516/7518/7797.
package org.jose4j.jwx;

public class HeaderParameterNames {
    public static final String ALGORITHM = "alg";
    public static final String ENCRYPTION_METHOD = "enc";
    public static final String KEY_ID = "kid";
    public static final String TYPE = "typ";
    public static final String CONTENT_TYPE = "cty";
    public static final String JWK = "jwk";
    public static final String JWK_SET_URL = "jku";
    public static final String X509_CERTIFICATE_CHAIN = "x5c";
    public static final String X509_CERTIFICATE_THUMBPRINT = "x5t";
    public static final String X509_CERTIFICATE_SHA256_THUMBPRINT = "x5t#S256";
    public static final String X509_URL = "x5u";
    public static final String EPHEMERAL_PUBLIC_KEY = "epk";
    public static final String AGREEMENT_PARTY_U_INFO = "apu";
    public static final String AGREEMENT_PARTY_V_INFO = "apv";
    public static final String ZIP = "zip";
    public static final String PBES2_SALT_INPUT = "p2s";
    public static final String PBES2_ITERATION_COUNT = "p2c";
    public static final String INITIALIZATION_VECTOR = "iv";
    public static final String AUTHENTICATION_TAG = "tag";
    public static final String CRITICAL = "crit";
    public static final String BASE64URL_ENCODE_PAYLOAD = "b64";

    public HeaderParameterNames() {
    }
}
