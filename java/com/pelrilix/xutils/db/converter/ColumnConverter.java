package com.pelrilix.xutils.db.converter;

import android.database.Cursor;
import com.pelrilix.xutils.db.sqlite.ColumnDbType;

/** Turns a field value of type T into the value stored in its column, and back. */
public interface ColumnConverter<T> {

    /** The value of column {@code index} of the cursor's current row, or null when it is NULL. */
    T getFieldValue(Cursor cursor, int index);

    /** The field value written as text (a column's default value), or null when there is none. */
    T getFieldValue(String fieldStringValue);

    /** The value to store for the field value (null stays null). */
    Object fieldValue2ColumnValue(T fieldValue);

    ColumnDbType getColumnDbType();
}
