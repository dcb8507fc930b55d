// The SimpleResponse that org.jose4j.http.Get returns (stand-in side of the JOSE4j bindings): values as received;
// header names are matched without regard to case.
package org.jose4j.http;

import java.util.ArrayList;
import java.util.Collection;
import java.util.Collections;
import java.util.List;
import java.util.Map;
import java.util.TreeMap;

public class Response implements SimpleResponse {
    private final int statusCode;
    private final String statusMessage;
    private final Map<String, List<String>> headers = new TreeMap<>(String.CASE_INSENSITIVE_ORDER);
    private final String body;

    public Response(int statusCode, String statusMessage, Map<String, List<String>> headerFields, String body) {
        this.statusCode = statusCode;
        this.statusMessage = statusMessage;
        if (headerFields != null) {
            for (Map.Entry<String, List<String>> e : headerFields.entrySet()) {
                if (e.getKey() == null) continue; // the status line
                headers.computeIfAbsent(e.getKey(), k -> new ArrayList<>()).addAll(e.getValue());
            }
        }
        this.body = body;
    }

    public int getStatusCode() {
        return statusCode;
    }

    public String getStatusMessage() {
        return statusMessage;
    }

    public Collection<String> getHeaderNames() {
        return Collections.unmodifiableCollection(new ArrayList<>(headers.keySet()));
    }

    public List<String> getHeaderValues(String name) {
        List<String> v = name == null ? null : headers.get(name);
        return v == null ? null : Collections.unmodifiableList(v);
    }

    public String getBody() {
        return body;
    }

    public String toString() {
        return "SimpleResponse{statusCode=" + statusCode + ", statusMessage='" + statusMessage + "', headers=" + headers
                + ", body='" + body + "'}";
    }
}
