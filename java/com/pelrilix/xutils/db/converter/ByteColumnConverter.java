package com.pelrilix.xutils.db.converter;

import android.database.Cursor;
import com.pelrilix.xutils.db.sqlite.ColumnDbType;

/** A byte stored as INTEGER. */
public class ByteColumnConverter implements ColumnConverter<Byte> {

    @Override
    public Byte getFieldValue(Cursor cursor, int index) {
        return cursor.isNull(index) ? null : (byte) cursor.getInt(index);
    }

    @Override
    public Byte getFieldValue(String fieldStringValue) {
        if (fieldStringValue == null || fieldStringValue.isEmpty()) return null;
        return Byte.valueOf(fieldStringValue);
    }

    @Override
    public Object fieldValue2ColumnValue(Byte fieldValue) {
        return fieldValue;
    }

    @Override
    public ColumnDbType getColumnDbType() {
        return ColumnDbType.INTEGER;
    }
}
