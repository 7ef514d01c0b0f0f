package com.pelrilix.xutils.tests.conv;

/** A type of the tests' own, with no converter of the library: a colour written as "#rrggbb". */
public final class Colour {
    private final String hex;

    public Colour(String hex) {
        this.hex = hex;
    }

    @Override
    public String toString() {
        return hex;
    }
}
