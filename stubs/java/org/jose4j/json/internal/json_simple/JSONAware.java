// Stand-in for the org.jose4j json_simple JSONAware interface that the JOSE4j bindings call: a value that renders itself as JSON text.
package org.jose4j.json.internal.json_simple;

public interface JSONAware {
    String toJSONString();
}
