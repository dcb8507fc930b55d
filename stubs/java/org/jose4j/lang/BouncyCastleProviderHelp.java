// Stand-in for the org.jose4j BouncyCastleProviderHelp class that the JOSE4j bindings call: installs the Bouncy Castle JCA
// provider when its class is on the class path; false when it is not there (or cannot be installed).
package org.jose4j.lang;

import java.security.Provider;
import java.security.Security;

public class BouncyCastleProviderHelp {
    private static final String PROVIDER_CLASS = "org.bouncycastle.jce.provider.BouncyCastleProvider";
    private static final String PROVIDER_NAME = "BC";

    public BouncyCastleProviderHelp() {
    }

    public static synchronized boolean enableBouncyCastleProvider() {
        if (Security.getProvider(PROVIDER_NAME) != null) return true;
        try {
            Class<?> c = Class.forName(PROVIDER_CLASS);
            Provider p = (Provider) c.getDeclaredConstructor().newInstance();
            Security.addProvider(p);
            return true;
        } catch (ReflectiveOperationException | LinkageError | ClassCastException | SecurityException e) {
            return false;
        }
    }
}
