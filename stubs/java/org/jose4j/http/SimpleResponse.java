// Stand-in for the org.jose4j SimpleResponse interface that the JOSE4j bindings call: status, headers and body of an HTTP response.
package org.jose4j.http;

import java.util.Collection;
import java.util.List;

public interface SimpleResponse {
    int getStatusCode();

    String getStatusMessage();

    Collection<String> getHeaderNames();

    List<String> getHeaderValues(String name);

    String getBody();
}
