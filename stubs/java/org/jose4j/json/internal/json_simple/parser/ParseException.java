// Stand-in for the org.jose4j json_simple ParseException that the JOSE4j bindings call: invalid JSON text, with the error kind,
// the 0-based character position and the offending character, token or exception.
package org.jose4j.json.internal.json_simple.parser;

public class ParseException extends Exception {
    public static final int ERROR_UNEXPECTED_CHAR = 0;
    public static final int ERROR_UNEXPECTED_TOKEN = 1;
    public static final int ERROR_UNEXPECTED_EXCEPTION = 2;

    private int errorType;
    private Object unexpectedObject;
    private int position;

    public ParseException(int errorType) {
        this(-1, errorType, null);
    }

    public ParseException(int errorType, Object unexpectedObject) {
        this(-1, errorType, unexpectedObject);
    }

    public ParseException(int position, int errorType, Object unexpectedObject) {
        this.position = position;
        this.errorType = errorType;
        this.unexpectedObject = unexpectedObject;
        if (unexpectedObject instanceof Throwable) initCause((Throwable) unexpectedObject);
    }

    public int getErrorType() {
        return errorType;
    }

    public void setErrorType(int errorType) {
        this.errorType = errorType;
    }

    public int getPosition() {
        return position;
    }

    public void setPosition(int position) {
        this.position = position;
    }

    public Object getUnexpectedObject() {
        return unexpectedObject;
    }

    public void setUnexpectedObject(Object unexpectedObject) {
        this.unexpectedObject = unexpectedObject;
    }

    public String getMessage() {
        switch (errorType) {
            case ERROR_UNEXPECTED_CHAR:
                return "Unexpected character (" + unexpectedObject + ") at position " + position + ".";
            case ERROR_UNEXPECTED_TOKEN:
                return "Unexpected token " + unexpectedObject + " at position " + position + ".";
            case ERROR_UNEXPECTED_EXCEPTION:
                return "Unexpected exception at position " + position + ": " + unexpectedObject;
            default:
                return "Unknown error at position " + position + ".";
        }
    }
}
