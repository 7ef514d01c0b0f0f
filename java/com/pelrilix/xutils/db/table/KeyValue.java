package com.pelrilix.xutils.db.table;

/** A column name and the value stored in it. */
public class KeyValue {
    public String key;
    public Object value;

    public KeyValue(String key, Object value) {
        this.key = key;
        this.value = value;
    }
}
