// Stand-in for the org.jose4j json_simple JSONValue class that the JOSE4j bindings call: JSON text (RFC 8259) to and from Java values.
package org.jose4j.json.internal.json_simple;

import java.io.IOException;
import java.io.Reader;
import java.io.StringReader;
import java.io.StringWriter;
import java.io.UncheckedIOException;
import java.io.Writer;
import java.lang.reflect.Array;
import java.util.Collection;
import java.util.Iterator;
import java.util.Map;

import org.jose4j.json.internal.json_simple.parser.JSONParser;
import org.jose4j.json.internal.json_simple.parser.ParseException;

public class JSONValue {
    public JSONValue() {
    }

    // Lenient forms: null when the text is not valid JSON (or cannot be read).
    @Deprecated
    public static Object parse(Reader in) {
        try {
            return parseWithException(in);
        } catch (IOException | ParseException | RuntimeException e) {
            return null;
        }
    }

    @Deprecated
    public static Object parse(String s) {
        return parse(new StringReader(s));
    }

    // Objects come back as LinkedHashMap, arrays as ArrayList, numbers as Long or Double.
    public static Object parseWithException(Reader in) throws IOException, ParseException {
        return new JSONParser().parse(in);
    }

    public static Object parseWithException(String s) throws ParseException {
        return new JSONParser().parse(s);
    }

    public static void writeJSONString(Object value, Writer out) throws IOException {
        if (value == null) {
            out.write("null");
        } else if (value instanceof String || value instanceof Character) {
            out.write('"');
            out.write(escape(value.toString()));
            out.write('"');
        } else if (value instanceof Double || value instanceof Float) {
            double d = ((Number) value).doubleValue();
            out.write(Double.isNaN(d) || Double.isInfinite(d) ? "null" : value.toString());
        } else if (value instanceof Number || value instanceof Boolean) {
            out.write(value.toString());
        } else if (value instanceof JSONStreamAware) {
            ((JSONStreamAware) value).writeJSONString(out);
        } else if (value instanceof JSONAware) {
            out.write(((JSONAware) value).toJSONString());
        } else if (value instanceof Map) {
            JSONObject.writeJSONString((Map<?, ?>) value, out);
        } else if (value instanceof Collection) {
            writeArray(((Collection<?>) value).iterator(), out);
        } else if (value.getClass().isArray()) {
            int n = Array.getLength(value);
            out.write('[');
            for (int i = 0; i < n; i++) {
                if (i > 0) out.write(',');
                writeJSONString(Array.get(value, i), out);
            }
            out.write(']');
        } else {
            out.write('"');
            out.write(escape(value.toString()));
            out.write('"');
        }
    }

    private static void writeArray(Iterator<?> it, Writer out) throws IOException {
        out.write('[');
        boolean first = true;
        while (it.hasNext()) {
            if (!first) out.write(',');
            first = false;
            writeJSONString(it.next(), out);
        }
        out.write(']');
    }

    public static String toJSONString(Object value) {
        StringWriter w = new StringWriter();
        try {
            writeJSONString(value, w);
        } catch (IOException e) {
            throw new UncheckedIOException(e);
        }
        return w.toString();
    }

    // The inside of a JSON string: quote, backslash and control characters escaped (RFC 8259 §7).
    public static String escape(String s) {
        if (s == null) return null;
        StringBuilder sb = new StringBuilder(s.length() + 8);
        for (int i = 0; i < s.length(); i++) {
            char c = s.charAt(i);
            switch (c) {
                case '"': sb.append("\\\""); break;
                case '\\': sb.append("\\\\"); break;
                case '\b': sb.append("\\b"); break;
                case '\f': sb.append("\\f"); break;
                case '\n': sb.append("\\n"); break;
                case '\r': sb.append("\\r"); break;
                case '\t': sb.append("\\t"); break;
                default:
                    if (c < 0x20 || (c >= 0x7f && c <= 0x9f) || c == '\u2028' || c == '\u2029') {
                        sb.append(String.format("\\u%04x", (int) c));
                    } else {
                        sb.append(c);
                    }
            }
        }
        return sb.toString();
    }
}
