// Stand-in for the org.jose4j IntDate class that the JOSE4j bindings call: the older name of a JWT date in whole seconds since the epoch (kept deprecated; NumericDate replaces it).
package org.jose4j.jwt;

@Deprecated
public class IntDate {
    private long value;

    private IntDate(long secondsFromEpoch) {
        this.value = secondsFromEpoch;
    }

    public static IntDate now() {
        return fromMillis(System.currentTimeMillis());
    }

    public static IntDate fromSeconds(long secondsFromEpoch) {
        return new IntDate(secondsFromEpoch);
    }

    public static IntDate fromMillis(long millisecondsFromEpoch) {
        return new IntDate(Math.floorDiv(millisecondsFromEpoch, 1000L));
    }

    public void addSeconds(int seconds) {
        addSeconds((long) seconds);
    }

    public void addSeconds(long seconds) {
        value += seconds;
    }

    public long getValue() {
        return value;
    }

    public long getValueInMillis() {
        return value * 1000L;
    }

    public boolean before(IntDate when) {
        return value < when.value;
    }

    public boolean after(IntDate when) {
        return value > when.value;
    }

    @Override
    public boolean equals(Object other) {
        return other instanceof IntDate && ((IntDate) other).value == value;
    }

    @Override
    public int hashCode() {
        return Long.hashCode(value);
    }

    @Override
    public String toString() {
        return "IntDate{" + value + "}";
    }
}
