// Stand-in for the org.jose4j HttpsJwks class that the JOSE4j bindings call: a JWK Set fetched from a URL through a SimpleGet
// (org.jose4j.http.Get unless set) and cached for the Cache-Control max-age of the response, else the default duration.
// After a failed fetch, cached keys stay in use for the retain-on-error duration past their expiry; refresh() does nothing
// within the reprieve threshold after the last successful fetch.
package org.jose4j.jwk;

import java.io.IOException;
import java.util.ArrayList;
import java.util.Collections;
import java.util.List;
import java.util.Locale;

import org.jose4j.http.Get;
import org.jose4j.http.SimpleGet;
import org.jose4j.http.SimpleResponse;
import org.jose4j.lang.JoseException;

public class HttpsJwks {
    private final String location;
    private SimpleGet simpleHttpGet = new Get();
    private long defaultCacheDuration = 3600;      // seconds
    private long retainCacheOnErrorDuration = 0;   // seconds
    private long refreshReprieveThreshold = 300;   // milliseconds

    private List<JsonWebKey> keys = Collections.emptyList();
    private long fetchedAt;   // millis of the last successful fetch, 0 if none
    private long expiresAt;   // millis after which the keys are fetched again

    public HttpsJwks(String location) {
        this.location = location;
    }

    public String getLocation() {
        return location;
    }

    public synchronized void setSimpleHttpGet(SimpleGet simpleHttpGet) {
        this.simpleHttpGet = simpleHttpGet;
    }

    // Seconds to cache the keys when the response gives no Cache-Control max-age.
    public synchronized void setDefaultCacheDuration(long defaultCacheDuration) {
        this.defaultCacheDuration = defaultCacheDuration;
    }

    // Seconds past expiry during which cached keys are still returned when fetching fails.
    public synchronized void setRetainCacheOnErrorDuration(long retainCacheOnErrorDuration) {
        this.retainCacheOnErrorDuration = retainCacheOnErrorDuration;
    }

    // Milliseconds after a successful fetch during which refresh() does not fetch again.
    public synchronized void setRefreshReprieveThreshold(long refreshReprieveThreshold) {
        this.refreshReprieveThreshold = refreshReprieveThreshold;
    }

    // A copy of the cached keys, fetched first when there are none yet or they have expired.
    public synchronized List<JsonWebKey> getJsonWebKeys() throws JoseException, IOException {
        if (fetchedAt == 0 || System.currentTimeMillis() >= expiresAt) fetchOrRetain();
        return new ArrayList<>(keys);
    }

    public synchronized void refresh() throws JoseException, IOException {
        if (fetchedAt != 0 && System.currentTimeMillis() - fetchedAt < refreshReprieveThreshold) return;
        fetchOrRetain();
    }

    private void fetchOrRetain() throws JoseException, IOException {
        try {
            fetch();
        } catch (JoseException | IOException | RuntimeException e) {
            boolean retain = fetchedAt != 0 && System.currentTimeMillis() < expiresAt + retainCacheOnErrorDuration * 1000;
            if (!retain) throw e;
        }
    }

    private void fetch() throws JoseException, IOException {
        if (simpleHttpGet == null) throw new JoseException("No SimpleGet to fetch the JWKS from " + location);
        long now = System.currentTimeMillis();
        SimpleResponse response = simpleHttpGet.get(location);
        if (response == null) throw new IOException("No response fetching the JWKS from " + location);
        int status = response.getStatusCode();
        if (status != 200) {
            throw new JoseException("Non 200 status code (" + status + " " + response.getStatusMessage()
                    + ") returned fetching the JWKS from " + location + ": " + response.getBody());
        }
        JsonWebKeySet set = new JsonWebKeySet(response.getBody());
        long maxAge = maxAge(response);
        keys = new ArrayList<>(set.getJsonWebKeys());
        fetchedAt = now;
        expiresAt = now + (maxAge >= 0 ? maxAge : defaultCacheDuration) * 1000;
    }

    // Cache-Control (RFC 9111 §5.2): max-age in seconds; no-cache or no-store mean 0; -1 when none is given.
    private static long maxAge(SimpleResponse response) {
        if (response.getHeaderNames() == null) return -1;
        long result = -1;
        for (String name : response.getHeaderNames()) {
            if (name == null || !name.equalsIgnoreCase("Cache-Control")) continue;
            List<String> values = response.getHeaderValues(name);
            if (values == null) continue;
            for (String value : values) {
                for (String directive : value.split(",")) {
                    String d = directive.trim().toLowerCase(Locale.ROOT);
                    if (d.equals("no-cache") || d.equals("no-store")) return 0;
                    if (d.startsWith("max-age=")) {
                        try {
                            result = Long.parseLong(d.substring(8).replace("\"", "").trim());
                        } catch (NumberFormatException e) {
                            // ignored: not a usable max-age
                        }
                    }
                }
            }
        }
        return result;
    }

    public String toString() {
        return getClass().getName() + "{location=" + location + "}";
    }
}
