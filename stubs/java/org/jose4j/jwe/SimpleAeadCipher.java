// Stand-in for the org.jose4j SimpleAeadCipher class that the JOSE4j bindings call: AES in GCM mode through the JCA, with
// the ciphertext and the authentication tag kept apart (as JWE carries them). A tag that does not verify gives IntegrityException.
package org.jose4j.jwe;

import java.security.GeneralSecurityException;
import java.security.Key;
import javax.crypto.AEADBadTagException;
import javax.crypto.Cipher;
import javax.crypto.spec.GCMParameterSpec;
import org.jose4j.keys.AesKey;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.IntegrityException;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;
import org.slf4j.Logger;

public class SimpleAeadCipher {
    public static final String GCM_TRANSFORMATION_NAME = "AES/GCM/NoPadding";

    private final String algorithm;
    private final int tagByteLength;

    public SimpleAeadCipher(String algorithm, int tagByteLength) {
        this.algorithm = algorithm;
        this.tagByteLength = tagByteLength;
    }

    public Cipher getInitialisedCipher(Key key, byte[] iv, int mode, String provider) throws JoseException {
        Cipher cipher = CipherUtil.getCipher(algorithm, provider);
        try {
            cipher.init(mode, key, new GCMParameterSpec(ByteUtil.bitLength(tagByteLength), iv));
        } catch (java.security.InvalidKeyException e) {
            throw new InvalidKeyException("Invalid key for " + algorithm + ": " + e, e);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to initialise " + algorithm + ": " + e, e);
        }
        return cipher;
    }

    public CipherOutput encrypt(Key key, byte[] iv, byte[] plaintext, byte[] aad, String provider) throws JoseException {
        Cipher cipher = getInitialisedCipher(key, iv, Cipher.ENCRYPT_MODE, provider);
        byte[] out;
        try {
            if (aad != null && aad.length > 0) {
                cipher.updateAAD(aad);
            }
            out = cipher.doFinal(plaintext == null ? ByteUtil.EMPTY_BYTES : plaintext);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to encrypt with " + algorithm + ": " + e, e);
        }
        // The JCA appends the tag to the ciphertext.
        int ctLength = out.length - tagByteLength;
        CipherOutput output = new CipherOutput();
        output.setCiphertext(ByteUtil.subArray(out, 0, ctLength));
        output.setTag(ByteUtil.subArray(out, ctLength, tagByteLength));
        return output;
    }

    public byte[] decrypt(Key key, byte[] iv, byte[] ciphertext, byte[] tag, byte[] aad, String provider) throws JoseException {
        return decrypt(ciphertext, tag, aad, getInitialisedCipher(key, iv, Cipher.DECRYPT_MODE, provider));
    }

    public byte[] decrypt(byte[] ciphertext, byte[] tag, byte[] aad, Cipher cipher) throws JoseException {
        if (tag == null || tag.length != tagByteLength) {
            throw new IntegrityException("The authentication tag must be " + tagByteLength + " bytes but was "
                    + (tag == null ? "missing" : tag.length + " bytes") + ".");
        }
        try {
            if (aad != null && aad.length > 0) {
                cipher.updateAAD(aad);
            }
            return cipher.doFinal(ByteUtil.concat(ciphertext == null ? ByteUtil.EMPTY_BYTES : ciphertext, tag));
        } catch (AEADBadTagException e) {
            throw new IntegrityException("Authentication tag check failed. Message=" + e.getMessage(), e);
        } catch (GeneralSecurityException | RuntimeException e) {
            throw new JoseException("Unable to decrypt with " + algorithm + ": " + e, e);
        }
    }

    // Tries a round of encryption with a zero key and IV of the given sizes.
    public boolean isAvailable(Logger log, int keyByteLength, int ivByteLength, String joseAlg) {
        if (!CipherStrengthSupport.isAvailable("AES", keyByteLength)) {
            if (log != null) {
                log.debug("{} is not available: the JCA policy does not allow {} bit AES keys.", joseAlg,
                        ByteUtil.bitLength(keyByteLength));
            }
            return false;
        }
        try {
            encrypt(new AesKey(new byte[keyByteLength]), new byte[ivByteLength], new byte[] {1, 2, 3}, new byte[] {4}, null);
            return true;
        } catch (JoseException | RuntimeException e) {
            if (log != null) {
                log.debug("{} is not available ({}).", joseAlg, e.toString());
            }
            return false;
        }
    }

    public static class CipherOutput {
        private byte[] ciphertext;
        private byte[] tag;

        public CipherOutput() {
        }

        public byte[] getCiphertext() {
            return ciphertext;
        }

        void setCiphertext(byte[] ciphertext) {
            this.ciphertext = ciphertext;
        }

        public byte[] getTag() {
            return tag;
        }

        void setTag(byte[] tag) {
            this.tag = tag;
        }
    }
}
