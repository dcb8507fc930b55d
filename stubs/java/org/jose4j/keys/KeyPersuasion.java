// Stand-in for the org.jose4j KeyPersuasion type that the JOSE4j bindings name: what kind of key an algorithm takes.
package org.jose4j.keys;

public enum KeyPersuasion {
    SYMMETRIC,
    ASYMMETRIC,
    NONE
}
