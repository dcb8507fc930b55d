// Stand-in for the org.jose4j SimpleGet interface that the JOSE4j bindings call: an HTTP GET of a location.
package org.jose4j.http;

import java.io.IOException;

public interface SimpleGet {
    SimpleResponse get(String location) throws IOException;
}
