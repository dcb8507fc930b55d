// Stand-in for the org.jose4j NumericDate class that the JOSE4j bindings call: a JWT NumericDate (RFC 7519 §2), whole seconds since the epoch.
package org.jose4j.jwt;

public class NumericDate {
    private long value;

    private NumericDate(long secondsFromEpoch) {
        this.value = secondsFromEpoch;
    }

    public static NumericDate now() {
        return fromMilliseconds(System.currentTimeMillis());
    }

    public static NumericDate fromSeconds(long secondsFromEpoch) {
        return new NumericDate(secondsFromEpoch);
    }

    public static NumericDate fromMilliseconds(long millisecondsFromEpoch) {
        return new NumericDate(Math.floorDiv(millisecondsFromEpoch, 1000L));
    }

    public long getValue() {
        return value;
    }

    public void setValue(long secondsFromEpoch) {
        this.value = secondsFromEpoch;
    }

    public long getValueInMillis() {
        return value * 1000L;
    }

    public void addSeconds(long seconds) {
        value += seconds;
    }

    public boolean isBefore(NumericDate when) {
        return value < when.value;
    }

    public boolean isOnOrAfter(NumericDate when) {
        return !isBefore(when);
    }

    public boolean isAfter(NumericDate when) {
        return value > when.value;
    }

    @Override
    public boolean equals(Object other) {
        return other instanceof NumericDate && ((NumericDate) other).value == value;
    }

    @Override
    public int hashCode() {
        return Long.hashCode(value);
    }

    @Override
    public String toString() {
        return "NumericDate{" + value + " -> " + java.time.Instant.ofEpochSecond(value) + "}";
    }
}
