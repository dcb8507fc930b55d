// Stand-in for the org.jose4j EcdhKeyAgreementAlgorithm class that the JOSE4j bindings call: JWE "alg":"ECDH-ES"
// (RFC 7518 §4.6): an ephemeral EC key pair on the recipient's curve, ECDH with the recipient's key, and the Concat KDF
// over the shared secret (AlgorithmID from the "enc" header, or from the header the constructor names; "apu"/"apv").
// The ephemeral public key travels as a JWK in the "epk" header.
package org.jose4j.jwe;

import java.security.GeneralSecurityException;
import java.security.Key;
import java.security.KeyPair;
import java.security.interfaces.ECKey;
import java.security.interfaces.ECPrivateKey;
import java.security.interfaces.ECPublicKey;
import javax.crypto.KeyAgreement;
import javax.crypto.spec.SecretKeySpec;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmAvailability;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.jwe.kdf.KdfUtil;
import org.jose4j.jwk.EllipticCurveJsonWebKey;
import org.jose4j.jwk.PublicJsonWebKey;
import org.jose4j.jwx.HeaderParameterNames;
import org.jose4j.jwx.Headers;
import org.jose4j.keys.EcKeyUtil;
import org.jose4j.keys.EllipticCurves;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public class EcdhKeyAgreementAlgorithm extends AlgorithmInfo implements KeyManagementAlgorithm {
    private static final String ECDH = "ECDH";

    private final String algorithmIdHeaderName;

    public EcdhKeyAgreementAlgorithm() {
        this(HeaderParameterNames.ENCRYPTION_METHOD);
    }

    public EcdhKeyAgreementAlgorithm(String algorithmIdHeaderName) {
        setAlgorithmIdentifier(KeyManagementAlgorithmIdentifiers.ECDH_ES);
        setJavaAlgorithm(ECDH);
        setKeyType(EcKeyUtil.EC);
        setKeyPersuasion(KeyPersuasion.ASYMMETRIC);
        this.algorithmIdHeaderName = algorithmIdHeaderName;
    }

    public ContentEncryptionKeys manageForEncrypt(Key managementKey, ContentEncryptionKeyDescriptor cekDesc, Headers headers,
            byte[] cekOverride, ProviderContext providerContext) throws JoseException {
        if (cekOverride != null) {
            throw new JoseException("With " + getAlgorithmIdentifier() + " the content encryption key is agreed; it cannot be set.");
        }
        if (!(managementKey instanceof ECPublicKey)) {
            throw new InvalidKeyException(getAlgorithmIdentifier() + " needs the recipient's EC public key.");
        }
        ECPublicKey receiverKey = (ECPublicKey) managementKey;
        ProviderContext.Context general = JweHelp.context(providerContext, false);
        EcKeyUtil ecKeyUtil = new EcKeyUtil(general.getKeyPairGeneratorProvider(), JweHelp.secureRandom(providerContext));
        KeyPair ephemeral = ecKeyUtil.generateKeyPair(receiverKey.getParams());
        headers.setJwkHeaderValue(HeaderParameterNames.EPHEMERAL_PUBLIC_KEY, PublicJsonWebKey.Factory.newPublicJwk(ephemeral.getPublic()));
        KeyAgreement keyAgreement = keyAgreement(ephemeral.getPrivate(), general.getKeyAgreementProvider());
        byte[] z = agree(keyAgreement, receiverKey);
        byte[] cek = kdf(z, cekDesc, headers, general);
        return new ContentEncryptionKeys(cek, ByteUtil.EMPTY_BYTES);
    }

    public CryptoPrimitive prepareForDecrypt(Key managementKey, Headers headers, ProviderContext providerContext)
            throws JoseException {
        if (!(managementKey instanceof ECPrivateKey)) {
            throw new InvalidKeyException(getAlgorithmIdentifier() + " needs the recipient's EC private key.");
        }
        String provider = JweHelp.context(providerContext, true).getKeyAgreementProvider();
        return new CryptoPrimitive(keyAgreement(managementKey, provider));
    }

    public Key manageForDecrypt(CryptoPrimitive cryptoPrimitive, byte[] encryptedKey, ContentEncryptionKeyDescriptor cekDesc,
            Headers headers, ProviderContext providerContext) throws JoseException {
        if (encryptedKey != null && encryptedKey.length > 0) {
            throw new JoseException("An empty JWE Encrypted Key is expected with " + getAlgorithmIdentifier() + ".");
        }
        ProviderContext.Context general = JweHelp.context(providerContext, false);
        PublicJsonWebKey jwk = headers.getPublicJwkHeaderValue(HeaderParameterNames.EPHEMERAL_PUBLIC_KEY, general.getKeyFactoryProvider());
        if (!(jwk instanceof EllipticCurveJsonWebKey)) {
            throw new JoseException("The \"" + HeaderParameterNames.EPHEMERAL_PUBLIC_KEY + "\" header parameter must be an EC JWK.");
        }
        ECPublicKey epk = (ECPublicKey) jwk.getPublicKey();
        byte[] z = agree(cryptoPrimitive.getKeyAgreement(), epk);
        return new SecretKeySpec(kdf(z, cekDesc, headers, general), cekDesc.getContentEncryptionKeyAlgorithm());
    }

    private byte[] kdf(byte[] z, ContentEncryptionKeyDescriptor cekDesc, Headers headers, ProviderContext.Context ctx) {
        KdfUtil kdfUtil = new KdfUtil(ctx.getMessageDigestProvider());
        return kdfUtil.kdf(z, ByteUtil.bitLength(cekDesc.getContentEncryptionKeyByteLength()),
                headers.getStringHeaderValue(algorithmIdHeaderName),
                headers.getStringHeaderValue(HeaderParameterNames.AGREEMENT_PARTY_U_INFO),
                headers.getStringHeaderValue(HeaderParameterNames.AGREEMENT_PARTY_V_INFO));
    }

    private static KeyAgreement keyAgreement(Key privateKey, String provider) throws JoseException {
        try {
            KeyAgreement ka = provider == null ? KeyAgreement.getInstance(ECDH) : KeyAgreement.getInstance(ECDH, provider);
            ka.init(privateKey);
            return ka;
        } catch (java.security.InvalidKeyException e) {
            throw new InvalidKeyException("Invalid key for " + ECDH + ": " + e, e);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to get an " + ECDH + " key agreement: " + e, e);
        }
    }

    private static byte[] agree(KeyAgreement keyAgreement, ECPublicKey publicKey) throws JoseException {
        try {
            keyAgreement.doPhase(publicKey, true);
            return keyAgreement.generateSecret();
        } catch (java.security.InvalidKeyException e) {
            throw new InvalidKeyException("Invalid key for " + ECDH + ": " + e, e);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to do the " + ECDH + " key agreement: " + e, e);
        }
    }

    // {"kty":"EC","crv":..,"x":..,"y":..} (RFC 7518 §6.2.1), coordinates padded to the curve's size.
    public void validateEncryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        checkKey(managementKey, ECPublicKey.class);
    }

    public void validateDecryptionKey(Key managementKey, ContentEncryptionAlgorithm contentEncryptionAlg) throws InvalidKeyException {
        checkKey(managementKey, ECPrivateKey.class);
    }

    private void checkKey(Key key, Class<? extends ECKey> type) throws InvalidKeyException {
        JweHelp.notNull(key);
        if (!type.isInstance(key)) {
            throw new InvalidKeyException(getAlgorithmIdentifier() + " needs an " + type.getSimpleName() + " but was given "
                    + key.getClass().getName() + ".");
        }
        if (EllipticCurves.getName(((ECKey) key).getParams()) == null) {
            throw new InvalidKeyException(getAlgorithmIdentifier() + " supports only the curves "
                    + String.join(", ", EllipticCurves.getCurveNames()) + ".");
        }
    }

    public boolean isAvailable() {
        return new EcKeyUtil().isAvailable() && AlgorithmAvailability.isAvailable("KeyAgreement", ECDH);
    }
}
