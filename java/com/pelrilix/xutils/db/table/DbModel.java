package com.pelrilix.xutils.db.table;

import java.util.LinkedHashMap;

/** One row of a column query: each value as text, by column name (or alias). */
public final class DbModel {
    private final LinkedHashMap<String, String> dataMap = new LinkedHashMap<String, String>();

    public void add(String columnName, String value) {
        dataMap.put(columnName, value);
    }

    public String getString(String columnName) {
        return dataMap.get(columnName);
    }

    /** True when the row has no value (NULL or empty text) under the name. */
    public boolean isEmpty(String columnName) {
        String value = dataMap.get(columnName);
        return value == null || value.isEmpty();
    }

    public int getInt(String columnName) {
        return (int) getLong(columnName);
    }

    public long getLong(String columnName) {
        String value = number(columnName);
        try {
            return Long.parseLong(value);
        } catch (NumberFormatException e) {
            return (long) Double.parseDouble(value);
        }
    }

    public double getDouble(String columnName) {
        return Double.parseDouble(number(columnName));
    }

    private String number(String columnName) {
        if (!dataMap.containsKey(columnName)) {
            throw new IllegalArgumentException("the row has no column " + columnName);
        }
        String value = dataMap.get(columnName);
        return value == null ? "0" : value.trim();
    }
}
