// Stand-in for the org.jose4j json_simple ContainerFactory interface that the JOSE4j bindings call: chooses the list and map types the parser builds.
package org.jose4j.json.internal.json_simple.parser;

import java.util.List;
import java.util.Map;

public interface ContainerFactory {
    Map createObjectContainer();

    List creatArrayContainer();
}
