// Stand-in for the json_simple JSONParser behind the org.jose4j JSONValue methods that the JOSE4j bindings call:
// a strict RFC 8259 reader. A small lexer makes Yytokens; an explicit stack (no recursion) drives a ContentHandler.
// Errors are ParseExceptions with the 0-based character position where they occurred.
package org.jose4j.json.internal.json_simple.parser;

import java.io.IOException;
import java.io.Reader;
import java.util.ArrayDeque;
import java.util.ArrayList;
import java.util.Deque;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;

public class JSONParser {
    private static final int S_VALUE = 0, S_ARRAY_START = 1, S_ARRAY_NEXT = 2, S_OBJECT_START = 3,
            S_KEY = 4, S_COLON = 5, S_OBJECT_NEXT = 6, S_END = 7;

    private String text;
    private int pos;
    private int tokenStart;

    public Object parse(String s) throws ParseException {
        Builder b = new Builder(null, false);
        parse(s, (ContentHandler) b);
        return b.getResult();
    }

    public Object parse(Reader in) throws IOException, ParseException {
        return parse(readAll(in));
    }

    public Object parse(String s, ContainerFactory factory) throws ParseException {
        Builder b = new Builder(factory, false);
        parse(s, (ContentHandler) b);
        return b.getResult();
    }

    public Object parse(Reader in, ContainerFactory factory) throws IOException, ParseException {
        return parse(readAll(in), factory);
    }

    public void parse(String s, ContentHandler handler) throws ParseException {
        try {
            run(s, handler);
        } catch (IOException e) {
            throw new ParseException(pos, ParseException.ERROR_UNEXPECTED_EXCEPTION, e);
        }
    }

    public void parse(Reader in, ContentHandler handler) throws IOException, ParseException {
        run(readAll(in), handler);
    }

    // Position of the token that was read last (or of the error).
    public int getPosition() {
        return tokenStart;
    }

    private static String readAll(Reader in) throws IOException {
        StringBuilder sb = new StringBuilder();
        char[] buf = new char[4096];
        int n;
        while ((n = in.read(buf)) > 0) sb.append(buf, 0, n);
        return sb.toString();
    }

    private void run(String s, ContentHandler h) throws ParseException, IOException {
        if (s == null) throw new ParseException(0, ParseException.ERROR_UNEXPECTED_EXCEPTION, new NullPointerException("null JSON text"));
        text = s;
        pos = 0;
        tokenStart = 0;
        try {
            drive(h);
        } catch (ParseException e) {
            if (e.getPosition() < 0) e.setPosition(tokenStart);
            throw e;
        }
    }

    private void drive(ContentHandler h) throws ParseException, IOException {
        Deque<Boolean> stack = new ArrayDeque<>(); // true: object, false: array
        int state = S_VALUE;
        h.startJSON();
        while (true) {
            Yytoken t = next();
            boolean go = true;
            switch (state) {
                case S_ARRAY_START:
                    if (t.type == Yytoken.TYPE_RIGHT_SQUARE) {
                        stack.pop();
                        go = h.endArray();
                        if (go) go = afterValue(stack, h);
                        state = stateAfterValue(stack);
                        break;
                    }
                    // otherwise a value
                case S_VALUE:
                    switch (t.type) {
                        case Yytoken.TYPE_VALUE:
                            go = h.primitive(t.value);
                            if (go) go = afterValue(stack, h);
                            state = stateAfterValue(stack);
                            break;
                        case Yytoken.TYPE_LEFT_BRACE:
                            stack.push(Boolean.TRUE);
                            go = h.startObject();
                            state = S_OBJECT_START;
                            break;
                        case Yytoken.TYPE_LEFT_SQUARE:
                            stack.push(Boolean.FALSE);
                            go = h.startArray();
                            state = S_ARRAY_START;
                            break;
                        default:
                            throw unexpected(t);
                    }
                    break;
                case S_OBJECT_START:
                case S_KEY:
                    if (state == S_OBJECT_START && t.type == Yytoken.TYPE_RIGHT_BRACE) {
                        stack.pop();
                        go = h.endObject();
                        if (go) go = afterValue(stack, h);
                        state = stateAfterValue(stack);
                    } else if (t.type == Yytoken.TYPE_VALUE && t.value instanceof String) {
                        go = h.startObjectEntry((String) t.value);
                        state = S_COLON;
                    } else {
                        throw unexpected(t);
                    }
                    break;
                case S_COLON:
                    if (t.type != Yytoken.TYPE_COLON) throw unexpected(t);
                    state = S_VALUE;
                    break;
                case S_ARRAY_NEXT:
                    if (t.type == Yytoken.TYPE_COMMA) {
                        state = S_VALUE;
                    } else if (t.type == Yytoken.TYPE_RIGHT_SQUARE) {
                        stack.pop();
                        go = h.endArray();
                        if (go) go = afterValue(stack, h);
                        state = stateAfterValue(stack);
                    } else {
                        throw unexpected(t);
                    }
                    break;
                case S_OBJECT_NEXT:
                    if (t.type == Yytoken.TYPE_COMMA) {
                        state = S_KEY;
                    } else if (t.type == Yytoken.TYPE_RIGHT_BRACE) {
                        stack.pop();
                        go = h.endObject();
                        if (go) go = afterValue(stack, h);
                        state = stateAfterValue(stack);
                    } else {
                        throw unexpected(t);
                    }
                    break;
                case S_END:
                    if (t.type != Yytoken.TYPE_EOF) throw unexpected(t);
                    h.endJSON();
                    return;
            }
            if (!go) return;
        }
    }

    // After a complete value inside an object the entry ends.
    private static boolean afterValue(Deque<Boolean> stack, ContentHandler h) throws ParseException, IOException {
        if (!stack.isEmpty() && stack.peek()) return h.endObjectEntry();
        return true;
    }

    private static int stateAfterValue(Deque<Boolean> stack) {
        if (stack.isEmpty()) return S_END;
        return stack.peek() ? S_OBJECT_NEXT : S_ARRAY_NEXT;
    }

    private ParseException unexpected(Yytoken t) {
        return new ParseException(tokenStart, ParseException.ERROR_UNEXPECTED_TOKEN, t);
    }

    private ParseException badChar(int at) {
        if (at >= text.length()) {
            return new ParseException(at, ParseException.ERROR_UNEXPECTED_TOKEN, new Yytoken(Yytoken.TYPE_EOF, null));
        }
        return new ParseException(at, ParseException.ERROR_UNEXPECTED_CHAR, Character.valueOf(text.charAt(at)));
    }

    // The lexer.
    private Yytoken next() throws ParseException {
        int n = text.length();
        while (pos < n) {
            char c = text.charAt(pos);
            if (c != ' ' && c != '\t' && c != '\n' && c != '\r') break;
            pos++;
        }
        tokenStart = pos;
        if (pos >= n) return new Yytoken(Yytoken.TYPE_EOF, null);
        char c = text.charAt(pos);
        switch (c) {
            case '{': pos++; return new Yytoken(Yytoken.TYPE_LEFT_BRACE, null);
            case '}': pos++; return new Yytoken(Yytoken.TYPE_RIGHT_BRACE, null);
            case '[': pos++; return new Yytoken(Yytoken.TYPE_LEFT_SQUARE, null);
            case ']': pos++; return new Yytoken(Yytoken.TYPE_RIGHT_SQUARE, null);
            case ',': pos++; return new Yytoken(Yytoken.TYPE_COMMA, null);
            case ':': pos++; return new Yytoken(Yytoken.TYPE_COLON, null);
            case '"': return new Yytoken(Yytoken.TYPE_VALUE, string());
            case 't': literal("true"); return new Yytoken(Yytoken.TYPE_VALUE, Boolean.TRUE);
            case 'f': literal("false"); return new Yytoken(Yytoken.TYPE_VALUE, Boolean.FALSE);
            case 'n': literal("null"); return new Yytoken(Yytoken.TYPE_VALUE, null);
            default:
                if (c == '-' || (c >= '0' && c <= '9')) return new Yytoken(Yytoken.TYPE_VALUE, number());
                throw badChar(pos);
        }
    }

    private void literal(String word) throws ParseException {
        for (int i = 0; i < word.length(); i++) {
            if (pos + i >= text.length() || text.charAt(pos + i) != word.charAt(i)) throw badChar(pos + i);
        }
        pos += word.length();
    }

    private String string() throws ParseException {
        StringBuilder sb = new StringBuilder();
        pos++; // opening quote
        int n = text.length();
        while (true) {
            if (pos >= n) throw badChar(pos);
            char c = text.charAt(pos);
            if (c == '"') {
                pos++;
                return sb.toString();
            }
            if (c < 0x20) throw badChar(pos);
            if (c != '\\') {
                sb.append(c);
                pos++;
                continue;
            }
            if (pos + 1 >= n) throw badChar(pos + 1);
            char e = text.charAt(pos + 1);
            switch (e) {
                case '"': sb.append('"'); break;
                case '\\': sb.append('\\'); break;
                case '/': sb.append('/'); break;
                case 'b': sb.append('\b'); break;
                case 'f': sb.append('\f'); break;
                case 'n': sb.append('\n'); break;
                case 'r': sb.append('\r'); break;
                case 't': sb.append('\t'); break;
                case 'u': {
                    int v = 0;
                    for (int i = 0; i < 4; i++) {
                        int at = pos + 2 + i;
                        int d = at < n ? Character.digit(text.charAt(at), 16) : -1;
                        if (d < 0) throw badChar(at);
                        v = v * 16 + d;
                    }
                    sb.append((char) v);
                    pos += 4;
                    break;
                }
                default:
                    throw badChar(pos + 1);
            }
            pos += 2;
        }
    }

    // -?(0|[1-9][0-9]*)(\.[0-9]+)?([eE][+-]?[0-9]+)?  -> Long when integral and in range, else Double.
    private Object number() throws ParseException {
        int start = pos, n = text.length();
        boolean integral = true;
        if (text.charAt(pos) == '-') pos++;
        if (pos < n && text.charAt(pos) == '0') {
            pos++;
        } else if (pos < n && isDigit(text.charAt(pos))) {
            while (pos < n && isDigit(text.charAt(pos))) pos++;
        } else {
            throw badChar(pos);
        }
        if (pos < n && text.charAt(pos) == '.') {
            integral = false;
            pos++;
            if (pos >= n || !isDigit(text.charAt(pos))) throw badChar(pos);
            while (pos < n && isDigit(text.charAt(pos))) pos++;
        }
        if (pos < n && (text.charAt(pos) == 'e' || text.charAt(pos) == 'E')) {
            integral = false;
            pos++;
            if (pos < n && (text.charAt(pos) == '+' || text.charAt(pos) == '-')) pos++;
            if (pos >= n || !isDigit(text.charAt(pos))) throw badChar(pos);
            while (pos < n && isDigit(text.charAt(pos))) pos++;
        }
        String num = text.substring(start, pos);
        if (integral) {
            try {
                return Long.valueOf(num);
            } catch (NumberFormatException tooBig) {
                // falls through to Double
            }
        }
        return Double.valueOf(num);
    }

    private static boolean isDigit(char c) {
        return c >= '0' && c <= '9';
    }

    // Builds values from parse events: maps from the factory (LinkedHashMap by default), lists likewise (ArrayList).
    // With rejectDuplicateKeys, a member name seen twice in one object is a parse error.
    public static class Builder implements ContentHandler {
        private final ContainerFactory factory;
        private final boolean rejectDuplicateKeys;
        private final Deque<Object> containers = new ArrayDeque<>();
        private final Deque<String> keys = new ArrayDeque<>();
        private Object result;

        public Builder(ContainerFactory factory, boolean rejectDuplicateKeys) {
            this.factory = factory;
            this.rejectDuplicateKeys = rejectDuplicateKeys;
        }

        public Object getResult() {
            return result;
        }

        public void startJSON() {
            containers.clear();
            keys.clear();
            result = null;
        }

        public void endJSON() {
        }

        public boolean startObject() {
            Map<?, ?> m = factory == null ? null : factory.createObjectContainer();
            containers.push(m != null ? m : new LinkedHashMap<String, Object>());
            return true;
        }

        public boolean endObject() throws ParseException {
            add(containers.pop());
            return true;
        }

        public boolean startObjectEntry(String key) throws ParseException {
            Map<?, ?> m = (Map<?, ?>) containers.peek();
            if (rejectDuplicateKeys && m.containsKey(key)) {
                throw new ParseException(-1, ParseException.ERROR_UNEXPECTED_EXCEPTION,
                        new IllegalArgumentException("duplicate member name \"" + key + "\""));
            }
            keys.push(key);
            return true;
        }

        public boolean endObjectEntry() {
            return true;
        }

        public boolean startArray() {
            List<?> l = factory == null ? null : factory.creatArrayContainer();
            containers.push(l != null ? l : new ArrayList<Object>());
            return true;
        }

        public boolean endArray() throws ParseException {
            add(containers.pop());
            return true;
        }

        public boolean primitive(Object value) throws ParseException {
            add(value);
            return true;
        }

        @SuppressWarnings("unchecked")
        private void add(Object value) {
            if (containers.isEmpty()) {
                result = value;
            } else if (containers.peek() instanceof Map) {
                ((Map<Object, Object>) containers.peek()).put(keys.pop(), value);
            } else {
                ((List<Object>) containers.peek()).add(value);
            }
        }
    }
}
