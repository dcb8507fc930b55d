// The default SimpleGet of the JOSE4j bindings' Java side (what HttpsJwks uses unless given another): an HTTP(S) GET through
// HttpURLConnection with connect and read timeouts. The body is decoded with the Content-Type charset (UTF-8 if none);
// error statuses still give a response (with the error body).
package org.jose4j.http;

import java.io.ByteArrayOutputStream;
import java.io.IOException;
import java.io.InputStream;
import java.net.HttpURLConnection;
import java.net.URL;
import java.net.URLConnection;
import java.nio.charset.Charset;
import java.nio.charset.StandardCharsets;

public class Get implements SimpleGet {
    private int connectTimeout = 20000;
    private int readTimeout = 20000;

    public Get() {
    }

    public void setConnectTimeout(int connectTimeoutMillis) {
        this.connectTimeout = connectTimeoutMillis;
    }

    public void setReadTimeout(int readTimeoutMillis) {
        this.readTimeout = readTimeoutMillis;
    }

    public SimpleResponse get(String location) throws IOException {
        URLConnection uc = new URL(location).openConnection();
        if (!(uc instanceof HttpURLConnection)) {
            throw new IOException("Not an HTTP(S) location: " + location);
        }
        HttpURLConnection c = (HttpURLConnection) uc;
        try {
            c.setRequestMethod("GET");
            c.setConnectTimeout(connectTimeout);
            c.setReadTimeout(readTimeout);
            c.setUseCaches(false);
            int code = c.getResponseCode();
            String message = c.getResponseMessage();
            InputStream in = code >= 400 ? c.getErrorStream() : c.getInputStream();
            String body = in == null ? "" : read(in, charsetOf(c.getContentType()));
            return new Response(code, message, c.getHeaderFields(), body);
        } finally {
            c.disconnect();
        }
    }

    private static String read(InputStream in, Charset cs) throws IOException {
        try (InputStream is = in) {
            ByteArrayOutputStream out = new ByteArrayOutputStream();
            byte[] buf = new byte[8192];
            int n;
            while ((n = is.read(buf)) > 0) out.write(buf, 0, n);
            return new String(out.toByteArray(), cs);
        }
    }

    private static Charset charsetOf(String contentType) {
        if (contentType != null) {
            for (String part : contentType.split(";")) {
                String p = part.trim();
                if (p.regionMatches(true, 0, "charset=", 0, 8)) {
                    String name = p.substring(8).trim().replace("\"", "");
                    try {
                        return Charset.forName(name);
                    } catch (RuntimeException e) {
                        break;
                    }
                }
            }
        }
        return StandardCharsets.UTF_8;
    }
}
