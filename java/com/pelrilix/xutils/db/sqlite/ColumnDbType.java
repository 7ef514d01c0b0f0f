package com.pelrilix.xutils.db.sqlite;

/** The storage class of a column; each name is the SQL type written in CREATE TABLE. */
public enum ColumnDbType {
    INTEGER, REAL, TEXT, BLOB
}
