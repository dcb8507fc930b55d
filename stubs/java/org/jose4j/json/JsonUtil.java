// Stand-in for the org.jose4j JsonUtil helper used by the JOSE4j bindings' Java side: JSON objects (RFC 8259) to and from Maps.
// Member order is kept (LinkedHashMap); a duplicate member name is refused (RFC 7515 §4, RFC 7516 §4).
package org.jose4j.json;

import java.io.IOException;
import java.io.Writer;
import java.util.Map;

import org.jose4j.json.internal.json_simple.JSONObject;
import org.jose4j.json.internal.json_simple.parser.JSONParser;
import org.jose4j.json.internal.json_simple.parser.ParseException;
import org.jose4j.lang.JoseException;

public class JsonUtil {
    private JsonUtil() {
    }

    @SuppressWarnings("unchecked")
    public static Map<String, Object> parseJson(String json) throws JoseException {
        JSONParser.Builder builder = new JSONParser.Builder(null, true);
        try {
            new JSONParser().parse(json, builder);
        } catch (ParseException e) {
            throw new JoseException("Parsing error: " + e.getMessage(), e);
        }
        Object o = builder.getResult();
        if (!(o instanceof Map)) {
            throw new JoseException("Parsing error: the JSON text is not an object: " + json);
        }
        return (Map<String, Object>) o;
    }

    public static String toJson(Map<String, ?> map) {
        return JSONObject.toJSONString(map);
    }

    public static void writeJson(Map<String, ?> map, Writer w) throws IOException {
        JSONObject.writeJSONString(map, w);
    }
}
