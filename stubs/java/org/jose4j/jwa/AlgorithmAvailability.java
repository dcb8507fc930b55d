// Stand-in for the org.jose4j AlgorithmAvailability class that the JOSE4j bindings call: asks the installed JCA providers whether a service/algorithm exists.
package org.jose4j.jwa;

import java.security.KeyFactory;
import java.security.KeyPairGenerator;
import java.security.MessageDigest;
import java.security.Security;
import java.security.Signature;
import javax.crypto.Cipher;
import javax.crypto.KeyAgreement;
import javax.crypto.Mac;
import javax.crypto.SecretKeyFactory;

public class AlgorithmAvailability {
    public AlgorithmAvailability() {
    }

    public static boolean isAvailable(String serviceName, String algorithm) {
        if (serviceName == null || algorithm == null) {
            return false;
        }
        for (String name : Security.getAlgorithms(serviceName)) {
            if (name.equalsIgnoreCase(algorithm)) {
                return true;
            }
        }
        // Aliases and cipher transformations are not listed by getAlgorithms, so ask the JCA directly.
        try {
            switch (serviceName) {
                case "Signature": Signature.getInstance(algorithm); return true;
                case "Mac": Mac.getInstance(algorithm); return true;
                case "Cipher": Cipher.getInstance(algorithm); return true;
                case "KeyAgreement": KeyAgreement.getInstance(algorithm); return true;
                case "MessageDigest": MessageDigest.getInstance(algorithm); return true;
                case "KeyFactory": KeyFactory.getInstance(algorithm); return true;
                case "KeyPairGenerator": KeyPairGenerator.getInstance(algorithm); return true;
                case "SecretKeyFactory": SecretKeyFactory.getInstance(algorithm); return true;
                default: return false;
            }
        } catch (Exception e) {
            return false;
        }
    }
}
