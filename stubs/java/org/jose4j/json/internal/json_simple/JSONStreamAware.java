// Stand-in for the org.jose4j json_simple JSONStreamAware interface that the JOSE4j bindings call: a value that writes itself as JSON to a Writer.
package org.jose4j.json.internal.json_simple;

import java.io.IOException;
import java.io.Writer;

public interface JSONStreamAware {
    void writeJSONString(Writer out) throws IOException;
}
