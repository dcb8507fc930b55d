// Stand-in for the org.jose4j json_simple Yytoken class that the JOSE4j bindings call: one token of JSON text (kind and value).
package org.jose4j.json.internal.json_simple.parser;

public class Yytoken {
    public static final int TYPE_VALUE = 0;
    public static final int TYPE_LEFT_BRACE = 1;
    public static final int TYPE_RIGHT_BRACE = 2;
    public static final int TYPE_LEFT_SQUARE = 3;
    public static final int TYPE_RIGHT_SQUARE = 4;
    public static final int TYPE_COMMA = 5;
    public static final int TYPE_COLON = 6;
    public static final int TYPE_EOF = -1;

    public int type;
    public Object value;

    public Yytoken(int type, Object value) {
        this.type = type;
        this.value = value;
    }

    public String toString() {
        switch (type) {
            case TYPE_VALUE: return "VALUE(" + value + ")";
            case TYPE_LEFT_BRACE: return "LEFT BRACE({)";
            case TYPE_RIGHT_BRACE: return "RIGHT BRACE(})";
            case TYPE_LEFT_SQUARE: return "LEFT SQUARE([)";
            case TYPE_RIGHT_SQUARE: return "RIGHT SQUARE(])";
            case TYPE_COMMA: return "COMMA(,)";
            case TYPE_COLON: return "COLON(:)";
            case TYPE_EOF: return "END OF FILE";
            default: return "TOKEN(" + type + ")";
        }
    }
}
