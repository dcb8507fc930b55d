// Stand-in for the org.jose4j JsonWebEncryption class that the JOSE4j bindings call: JWE per RFC 7516 in compact
// serialization. getCompactSerialization encrypts (key management "alg", content encryption "enc", optional "zip":"DEF"
// before encryption); a parsed JWE is decrypted when its plaintext is first asked for. The AAD is the ASCII of the
// encoded protected header (RFC 7516 §5.1 step 14).
package org.jose4j.jwe;

import java.nio.charset.Charset;
import java.nio.charset.StandardCharsets;
import java.security.Key;
import org.jose4j.jwa.Algorithm;
import org.jose4j.jwa.AlgorithmConstraints;
import org.jose4j.jwa.AlgorithmFactoryFactory;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwx.CompactSerializer;
import org.jose4j.jwx.HeaderParameterNames;
import org.jose4j.jwx.Headers;
import org.jose4j.jwx.JsonWebStructure;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.InvalidAlgorithmException;
import org.jose4j.lang.JoseException;
import org.jose4j.zip.CompressionAlgorithm;
import org.jose4j.zip.DeflateRFC1951CompressionAlgorithm;

public class JsonWebEncryption extends JsonWebStructure {
    public static final short COMPACT_SERIALIZATION_PARTS = 5;

    private String plaintextCharEncoding = StandardCharsets.UTF_8.name();
    private byte[] plaintext;
    private byte[] encryptedKey;
    private byte[] iv;
    private byte[] ciphertext;
    private byte[] contentEncryptionKey;
    // Set by the caller for the next encryption (setContentEncryptionKey/setIv); never reused from a previous one.
    private byte[] cekOverride;
    private byte[] ivOverride;
    private AlgorithmConstraints contentEncryptionAlgorithmConstraints = AlgorithmConstraints.NO_CONSTRAINTS;

    public JsonWebEncryption() {
    }

    public void setPlainTextCharEncoding(String plaintextCharEncoding) {
        this.plaintextCharEncoding = plaintextCharEncoding;
    }

    public void setPlaintext(byte[] plaintext) {
        this.plaintext = plaintext;
    }

    public void setPlaintext(String plaintext) {
        this.plaintext = plaintext == null ? null : plaintext.getBytes(Charset.forName(plaintextCharEncoding));
    }

    public String getPlaintextString() throws JoseException {
        byte[] bytes = getPlaintextBytes();
        return bytes == null ? null : new String(bytes, Charset.forName(plaintextCharEncoding));
    }

    public byte[] getPlaintextBytes() throws JoseException {
        if (plaintext == null && ciphertext != null) {
            decrypt();
        }
        return plaintext;
    }

    @Override
    public String getPayload() throws JoseException {
        return getPlaintextString();
    }

    @Override
    public void setPayload(String payload) {
        setPlaintext(payload);
    }

    public void setEncryptionMethodHeaderParameter(String enc) {
        setHeader(HeaderParameterNames.ENCRYPTION_METHOD, enc);
    }

    public String getEncryptionMethodHeaderParameter() {
        return getHeader(HeaderParameterNames.ENCRYPTION_METHOD);
    }

    public void setCompressionAlgorithmHeaderParameter(String zip) {
        setHeader(HeaderParameterNames.ZIP, zip);
    }

    public String getCompressionAlgorithmHeaderParameter() {
        return getHeader(HeaderParameterNames.ZIP);
    }

    public void enableDefaultCompression() {
        setCompressionAlgorithmHeaderParameter(DeflateRFC1951CompressionAlgorithm.DEF);
    }

    public void setContentEncryptionAlgorithmConstraints(AlgorithmConstraints contentEncryptionAlgorithmConstraints) {
        this.contentEncryptionAlgorithmConstraints = contentEncryptionAlgorithmConstraints == null
                ? AlgorithmConstraints.NO_CONSTRAINTS : contentEncryptionAlgorithmConstraints;
    }

    @Override
    public KeyManagementAlgorithm getAlgorithm() throws InvalidAlgorithmException {
        return getKeyManagementAlgorithm(true);
    }

    @Override
    public KeyManagementAlgorithm getAlgorithmNoConstraintCheck() throws InvalidAlgorithmException {
        return getKeyManagementAlgorithm(false);
    }

    public KeyManagementAlgorithm getKeyManagementModeAlgorithm() throws InvalidAlgorithmException {
        return getAlgorithm();
    }

    private KeyManagementAlgorithm getKeyManagementAlgorithm(boolean checkConstraints) throws InvalidAlgorithmException {
        String alg = getAlgorithmHeaderValue();
        if (alg == null) {
            throw new InvalidAlgorithmException("Encryption key management algorithm header (" + HeaderParameterNames.ALGORITHM + ") not set.");
        }
        if (checkConstraints) {
            getAlgorithmConstraints().checkConstraint(alg);
        }
        Algorithm algorithm = AlgorithmFactoryFactory.getInstance().getJweKeyManagementAlgorithmFactory().getAlgorithm(alg);
        if (!(algorithm instanceof KeyManagementAlgorithm)) {
            throw new InvalidAlgorithmException(alg + " is not a JWE key management algorithm.");
        }
        return (KeyManagementAlgorithm) algorithm;
    }

    public ContentEncryptionAlgorithm getContentEncryptionAlgorithm() throws InvalidAlgorithmException {
        String enc = getEncryptionMethodHeaderParameter();
        if (enc == null) {
            throw new InvalidAlgorithmException("Content encryption header (" + HeaderParameterNames.ENCRYPTION_METHOD + ") not set.");
        }
        contentEncryptionAlgorithmConstraints.checkConstraint(enc);
        Algorithm algorithm = AlgorithmFactoryFactory.getInstance().getJweContentEncryptionAlgorithmFactory().getAlgorithm(enc);
        if (!(algorithm instanceof ContentEncryptionAlgorithm)) {
            throw new InvalidAlgorithmException(enc + " is not a JWE content encryption algorithm.");
        }
        return (ContentEncryptionAlgorithm) algorithm;
    }

    private CompressionAlgorithm getCompressionAlgorithm() throws InvalidAlgorithmException {
        String zip = getCompressionAlgorithmHeaderParameter();
        return zip == null ? null : AlgorithmFactoryFactory.getInstance().getCompressionAlgorithmFactory().getAlgorithm(zip);
    }

    public byte[] getContentEncryptionKey() {
        return contentEncryptionKey;
    }

    public void setContentEncryptionKey(byte[] contentEncryptionKey) {
        this.contentEncryptionKey = contentEncryptionKey;
        this.cekOverride = contentEncryptionKey;
    }

    public void setEncodedContentEncryptionKey(String encodedContentEncryptionKey) {
        setContentEncryptionKey(base64url.base64UrlDecode(encodedContentEncryptionKey));
    }

    public byte[] getIv() {
        return iv;
    }

    public void setIv(byte[] iv) {
        this.iv = iv;
        this.ivOverride = iv;
    }

    public void setEncodedIv(String encodedIv) {
        setIv(base64url.base64UrlDecode(encodedIv));
    }

    public byte[] getEncryptedKey() {
        return encryptedKey;
    }

    public CryptoPrimitive prepareDecryptingPrimitive() throws JoseException {
        KeyManagementAlgorithm keyManagement = getAlgorithm();
        Key managementKey = getKey();
        if (isDoKeyValidation()) {
            keyManagement.validateDecryptionKey(managementKey, getContentEncryptionAlgorithm());
        }
        return keyManagement.prepareForDecrypt(managementKey, getHeaders(), getProviderCtx());
    }

    // RFC 7516 §5.2.
    private void decrypt() throws JoseException {
        checkCrit();
        KeyManagementAlgorithm keyManagement = getAlgorithm();
        ContentEncryptionAlgorithm contentEncryption = getContentEncryptionAlgorithm();
        ContentEncryptionKeyDescriptor cekDesc = contentEncryption.getContentEncryptionKeyDescriptor();
        CryptoPrimitive cryptoPrimitive = prepareDecryptingPrimitive();
        Headers headers = getHeaders();
        Key cek = keyManagement.manageForDecrypt(cryptoPrimitive, encryptedKey, cekDesc, headers, getProviderCtx());
        byte[] cekBytes = cek.getEncoded();
        ContentEncryptionParts parts = new ContentEncryptionParts(iv, ciphertext, getIntegrity());
        byte[] decrypted = contentEncryption.decrypt(parts, aad(), cekBytes, headers, getProviderCtx());
        CompressionAlgorithm zip = getCompressionAlgorithm();
        this.contentEncryptionKey = cekBytes;
        this.plaintext = zip == null ? decrypted : zip.decompress(decrypted);
    }

    // RFC 7516 §5.1.
    @Override
    public String getCompactSerialization() throws JoseException {
        KeyManagementAlgorithm keyManagement = getAlgorithm();
        ContentEncryptionAlgorithm contentEncryption = getContentEncryptionAlgorithm();
        if (plaintext == null) {
            throw new JoseException("The plaintext of the JWE is not set.");
        }
        Key managementKey = getKey();
        if (isDoKeyValidation()) {
            keyManagement.validateEncryptionKey(managementKey, contentEncryption);
        }
        Headers headers = getHeaders();
        ContentEncryptionKeys keys = keyManagement.manageForEncrypt(managementKey,
                contentEncryption.getContentEncryptionKeyDescriptor(), headers, cekOverride, getProviderCtx());
        CompressionAlgorithm zip = getCompressionAlgorithm();
        byte[] toEncrypt = zip == null ? plaintext : zip.compress(plaintext);
        // Key management may have added header parameters, so the AAD is taken only now.
        ContentEncryptionParts parts = contentEncryption.encrypt(toEncrypt, aad(), keys.getContentEncryptionKey(), headers,
                ivOverride, getProviderCtx());
        this.contentEncryptionKey = keys.getContentEncryptionKey();
        this.encryptedKey = keys.getEncryptedKey();
        this.iv = parts.getIv();
        this.ciphertext = parts.getCiphertext();
        setIntegrity(parts.getAuthenticationTag());
        return CompactSerializer.serialize(getEncodedHeader(), encode(encryptedKey), encode(iv), encode(ciphertext),
                encode(getIntegrity()));
    }

    private String encode(byte[] bytes) {
        return base64url.base64UrlEncode(bytes == null ? ByteUtil.EMPTY_BYTES : bytes);
    }

    private byte[] aad() {
        return getEncodedHeader().getBytes(StandardCharsets.US_ASCII);
    }

    @Override
    protected void setCompactSerializationParts(String[] parts) throws JoseException {
        if (parts == null || parts.length != COMPACT_SERIALIZATION_PARTS) {
            throw new JoseException("A JWE Compact Serialization must have exactly " + COMPACT_SERIALIZATION_PARTS
                    + " parts separated by period ('.') characters");
        }
        setEncodedHeader(parts[0]);
        encryptedKey = base64url.base64UrlDecode(parts[1]);
        checkNotEmptyPart(parts[2], "Encoded JWE Initialization Vector");
        iv = base64url.base64UrlDecode(parts[2]);
        ciphertext = base64url.base64UrlDecode(parts[3]);
        checkNotEmptyPart(parts[4], "Encoded JWE Authentication Tag");
        setIntegrity(base64url.base64UrlDecode(parts[4]));
        plaintext = null;
        contentEncryptionKey = null;
        cekOverride = null;
        ivOverride = null;
    }
}
