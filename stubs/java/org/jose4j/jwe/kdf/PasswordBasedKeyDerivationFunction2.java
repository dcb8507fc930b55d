// Stand-in for the org.jose4j PasswordBasedKeyDerivationFunction2 class that the JOSE4j bindings call: PBKDF2
// (RFC 2898 §5.2) with an HMAC (e.g. HmacSHA256) as the pseudorandom function, over javax.crypto.Mac.
package org.jose4j.jwe.kdf;

import javax.crypto.Mac;
import javax.crypto.spec.SecretKeySpec;
import org.jose4j.lang.ByteUtil;
import org.jose4j.lang.InvalidKeyException;
import org.jose4j.lang.JoseException;
import org.jose4j.mac.MacUtil;

public class PasswordBasedKeyDerivationFunction2 {
    private final String hmacAlgorithm;

    public PasswordBasedKeyDerivationFunction2(String hmacAlgorithm) {
        this.hmacAlgorithm = hmacAlgorithm;
    }

    public byte[] derive(byte[] password, byte[] salt, int iterationCount, int dkLen) throws JoseException {
        return derive(password, salt, iterationCount, dkLen, null);
    }

    // dkLen in bytes.
    public byte[] derive(byte[] password, byte[] salt, int iterationCount, int dkLen, String provider) throws JoseException {
        if (iterationCount < 1) {
            throw new JoseException("The PBKDF2 iteration count must be positive but was " + iterationCount);
        }
        if (dkLen < 0) {
            throw new JoseException("The PBKDF2 derived key length must not be negative but was " + dkLen);
        }
        // An HMAC key shorter than the block is padded with zeros, so an empty password keys HMAC as one zero byte does
        // (SecretKeySpec refuses an empty key).
        byte[] p = password == null || password.length == 0 ? new byte[1] : password;
        Mac prf = MacUtil.getMac(hmacAlgorithm, provider);
        try {
            prf.init(new SecretKeySpec(p, hmacAlgorithm));
        } catch (java.security.InvalidKeyException | RuntimeException e) {
            throw new InvalidKeyException("Unable to key " + hmacAlgorithm + " with the password: " + e, e);
        }
        byte[] s = salt == null ? ByteUtil.EMPTY_BYTES : salt;
        int hLen = prf.getMacLength();
        int blocks = (dkLen + hLen - 1) / hLen;
        byte[] dk = new byte[blocks * hLen];
        for (int i = 1; i <= blocks; i++) {
            // T_i = U_1 ^ U_2 ^ ... ^ U_c, U_1 = PRF(P, S || INT(i)), U_j = PRF(P, U_{j-1}).
            prf.update(s);
            byte[] u = prf.doFinal(ByteUtil.getBytes(i));
            byte[] t = u.clone();
            for (int j = 2; j <= iterationCount; j++) {
                u = prf.doFinal(u);
                for (int k = 0; k < t.length; k++) {
                    t[k] ^= u[k];
                }
            }
            System.arraycopy(t, 0, dk, (i - 1) * hLen, hLen);
        }
        return ByteUtil.subArray(dk, 0, dkLen);
    }
}
