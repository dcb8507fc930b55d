// Stand-in for the org.jose4j CryptoPrimitive class that the JOSE4j bindings call: holder for the initialised JCA object (Signature, Mac, Cipher, KeyAgreement or Key) that a prepare step hands to the sign/decrypt step.
package org.jose4j.jwa;

import java.security.Key;
import java.security.Signature;
import javax.crypto.Cipher;
import javax.crypto.KeyAgreement;
import javax.crypto.Mac;

public class CryptoPrimitive {
    private Signature signature;
    private Cipher cipher;
    private Mac mac;
    private KeyAgreement keyAgreement;
    private Key key;

    public CryptoPrimitive(Signature signature) {
        this.signature = signature;
    }

    public CryptoPrimitive(Cipher cipher) {
        this.cipher = cipher;
    }

    public CryptoPrimitive(Mac mac) {
        this.mac = mac;
    }

    public CryptoPrimitive(KeyAgreement keyAgreement) {
        this.keyAgreement = keyAgreement;
    }

    public CryptoPrimitive(Key key) {
        this.key = key;
    }

    public Signature getSignature() {
        return signature;
    }

    public Cipher getCipher() {
        return cipher;
    }

    public Mac getMac() {
        return mac;
    }

    public KeyAgreement getKeyAgreement() {
        return keyAgreement;
    }

    public Key getKey() {
        return key;
    }
}
