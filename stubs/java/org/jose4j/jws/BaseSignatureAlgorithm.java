// Stand-in for the org.jose4j BaseSignatureAlgorithm class that the JOSE4j bindings call: public-key JWS algorithms over java.security.Signature.
package org.jose4j.jws;

import java.security.InvalidAlgorithmParameterException;
import java.security.Key;
import java.security.NoSuchAlgorithmException;
import java.security.NoSuchProviderException;
import java.security.PrivateKey;
import java.security.PublicKey;
import java.security.SecureRandom;
import java.security.Signature;
import java.security.SignatureException;
import java.security.spec.AlgorithmParameterSpec;
import org.jose4j.jca.ProviderContext;
import org.jose4j.jwa.AlgorithmInfo;
import org.jose4j.jwa.CryptoPrimitive;
import org.jose4j.keys.KeyPersuasion;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;

public abstract class BaseSignatureAlgorithm extends AlgorithmInfo implements JsonWebSignatureAlgorithm {
    private AlgorithmParameterSpec algorithmParameterSpec;

    public BaseSignatureAlgorithm(String id, String javaAlgo, String keyAlgo) {
        setAlgorithmIdentifier(id);
        setJavaAlgorithm(javaAlgo);
        setKeyPersuasion(KeyPersuasion.ASYMMETRIC);
        setKeyType(keyAlgo);
    }

    protected void setAlgorithmParameterSpec(AlgorithmParameterSpec algorithmParameterSpec) {
        this.algorithmParameterSpec = algorithmParameterSpec;
    }

    public abstract void validatePrivateKey(PrivateKey privateKey) throws InvalidKeyException;

    public abstract void validatePublicKey(PublicKey publicKey) throws InvalidKeyException;

    public boolean verifySignature(byte[] signatureBytes, Key key, byte[] securedInputBytes, ProviderContext providerContext)
            throws JoseException {
        if (!(key instanceof PublicKey)) {
            throw new InvalidKeyException(describe(key) + " is not a public key, which " + getAlgorithmIdentifier()
                    + " needs to verify a signature.");
        }
        Signature signature = getSignature(providerContext);
        try {
            signature.initVerify((PublicKey) key);
        } catch (java.security.InvalidKeyException e) {
            throw new InvalidKeyException(describe(key) + " is not valid for " + signature.getAlgorithm() + ": " + e, e);
        }
        applyParameterSpec(signature, providerContext);
        try {
            signature.update(securedInputBytes);
            return signature.verify(signatureBytes);
        } catch (SignatureException e) {
            log.debug("Problem verifying {} signature: {}", getAlgorithmIdentifier(), e.toString());
            return false;
        }
    }

    public CryptoPrimitive prepareForSign(Key key, ProviderContext providerContext) throws JoseException {
        if (!(key instanceof PrivateKey)) {
            throw new InvalidKeyException(describe(key) + " is not a private key, which " + getAlgorithmIdentifier()
                    + " needs to sign.");
        }
        Signature signature = getSignature(providerContext);
        SecureRandom random = providerContext == null ? null : providerContext.getSecureRandom();
        try {
            if (random == null) {
                signature.initSign((PrivateKey) key);
            } else {
                signature.initSign((PrivateKey) key, random);
            }
        } catch (java.security.InvalidKeyException e) {
            throw new InvalidKeyException(describe(key) + " is not valid for " + signature.getAlgorithm() + ": " + e, e);
        }
        applyParameterSpec(signature, providerContext);
        return new CryptoPrimitive(signature);
    }

    public byte[] sign(CryptoPrimitive cryptoPrimitive, byte[] securedInputBytes) throws JoseException {
        Signature signature = cryptoPrimitive.getSignature();
        try {
            signature.update(securedInputBytes);
            return signature.sign();
        } catch (SignatureException e) {
            throw new JoseException("Problem creating the " + getAlgorithmIdentifier() + " signature: " + e, e);
        }
    }

    public void validateSigningKey(Key key) throws InvalidKeyException {
        checkForNullKey(key);
        if (!(key instanceof PrivateKey)) {
            throw new InvalidKeyException(describe(key) + " is not a private key, which " + getAlgorithmIdentifier()
                    + " needs to sign.");
        }
        validatePrivateKey((PrivateKey) key);
    }

    public void validateVerificationKey(Key key) throws InvalidKeyException {
        checkForNullKey(key);
        if (!(key instanceof PublicKey)) {
            throw new InvalidKeyException(describe(key) + " is not a public key, which " + getAlgorithmIdentifier()
                    + " needs to verify a signature.");
        }
        validatePublicKey((PublicKey) key);
    }

    public boolean isAvailable() {
        try {
            Signature signature = Signature.getInstance(getJavaAlgorithm());
            if (algorithmParameterSpec != null) {
                signature.setParameter(algorithmParameterSpec);
            }
            return true;
        } catch (Exception e) {
            log.debug("{} ({}) is not available: {}", getAlgorithmIdentifier(), getJavaAlgorithm(), e.toString());
            return false;
        }
    }

    private void checkForNullKey(Key key) throws InvalidKeyException {
        if (key == null) {
            throw new InvalidKeyException("Key cannot be null");
        }
    }

    private Signature getSignature(ProviderContext providerContext) throws JoseException {
        ProviderContext.Context ctx = providerContext == null ? null : providerContext.getSuppliedKeyProviderContext();
        String provider = ctx == null ? null : ctx.getSignatureProvider();
        ProviderContext.SignatureAlgorithmOverride override = ctx == null ? null : ctx.getSignatureAlgorithmOverride();
        String name = override == null ? getJavaAlgorithm() : override.getAlgorithmName();
        try {
            return provider == null ? Signature.getInstance(name) : Signature.getInstance(name, provider);
        } catch (NoSuchAlgorithmException e) {
            throw new JoseException("Unable to get an implementation of algorithm name: " + name + "; " + e, e);
        } catch (NoSuchProviderException e) {
            throw new JoseException("Unable to get an implementation of " + name + " for provider " + provider + "; " + e, e);
        }
    }

    private void applyParameterSpec(Signature signature, ProviderContext providerContext) throws JoseException {
        ProviderContext.Context ctx = providerContext == null ? null : providerContext.getSuppliedKeyProviderContext();
        ProviderContext.SignatureAlgorithmOverride override = ctx == null ? null : ctx.getSignatureAlgorithmOverride();
        // An algorithm override from the ProviderContext brings its own parameters.
        AlgorithmParameterSpec spec = override == null ? algorithmParameterSpec : override.getAlgorithmParameterSpec();
        if (spec == null) {
            return;
        }
        try {
            signature.setParameter(spec);
        } catch (InvalidAlgorithmParameterException | UnsupportedOperationException e) {
            throw new JoseException("Invalid algorithm parameter (" + spec + ") for " + signature.getAlgorithm() + ": " + e, e);
        }
    }

    private static String describe(Key key) {
        return key == null ? "A null key" : "The given key (algorithm=" + key.getAlgorithm() + ")";
    }
}
