package com.pelrilix.xutils.db.converter;

import android.database.Cursor;
import com.pelrilix.xutils.db.sqlite.ColumnDbType;

/** A char stored as INTEGER, its code; its text is the char itself. */
public class CharColumnConverter implements ColumnConverter<Character> {

    @Override
    public Character getFieldValue(Cursor cursor, int index) {
        return cursor.isNull(index) ? null : (char) cursor.getInt(index);
    }

    @Override
    public Character getFieldValue(String fieldStringValue) {
        if (fieldStringValue == null || fieldStringValue.isEmpty()) return null;
        return fieldStringValue.charAt(0);
    }

    @Override
    public Object fieldValue2ColumnValue(Character fieldValue) {
        return fieldValue == null ? null : (int) fieldValue.charValue();
    }

    @Override
    public ColumnDbType getColumnDbType() {
        return ColumnDbType.INTEGER;
    }
}
