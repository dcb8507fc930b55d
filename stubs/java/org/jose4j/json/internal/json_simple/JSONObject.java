// Stand-in for the org.jose4j json_simple JSONObject class that the JOSE4j bindings call: a HashMap that writes itself as a JSON object (RFC 8259).
package org.jose4j.json.internal.json_simple;

import java.io.IOException;
import java.io.StringWriter;
import java.io.UncheckedIOException;
import java.io.Writer;
import java.util.HashMap;
import java.util.Map;

public class JSONObject extends HashMap<Object, Object> implements JSONAware, JSONStreamAware {
    public JSONObject() {
    }

    public JSONObject(Map<?, ?> map) {
        super(map);
    }

    // Writes {"name":value,...}; null map gives null.
    public static void writeJSONString(Map<?, ?> map, Writer out) throws IOException {
        if (map == null) {
            out.write("null");
            return;
        }
        out.write('{');
        boolean first = true;
        for (Map.Entry<?, ?> e : map.entrySet()) {
            if (!first) out.write(',');
            first = false;
            out.write('"');
            out.write(escape(String.valueOf(e.getKey())));
            out.write("\":");
            JSONValue.writeJSONString(e.getValue(), out);
        }
        out.write('}');
    }

    public void writeJSONString(Writer out) throws IOException {
        writeJSONString(this, out);
    }

    public static String toJSONString(Map<?, ?> map) {
        StringWriter w = new StringWriter();
        try {
            writeJSONString(map, w);
        } catch (IOException e) {
            throw new UncheckedIOException(e);
        }
        return w.toString();
    }

    public String toJSONString() {
        return toJSONString(this);
    }

    // One member as JSON text: "key":value
    public static String toString(String key, Object value) {
        StringBuilder sb = new StringBuilder();
        sb.append('"');
        sb.append(key == null ? "null" : escape(key));
        sb.append("\":");
        sb.append(JSONValue.toJSONString(value));
        return sb.toString();
    }

    public String toString() {
        return toJSONString();
    }

    public static String escape(String s) {
        return JSONValue.escape(s);
    }
}
