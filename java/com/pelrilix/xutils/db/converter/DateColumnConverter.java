package com.pelrilix.xutils.db.converter;

import android.database.Cursor;
import com.pelrilix.xutils.db.sqlite.ColumnDbType;
import java.util.Date;

/** A java.util.Date stored as INTEGER, its milliseconds since 1970; its text is those milliseconds. */
public class DateColumnConverter implements ColumnConverter<Date> {

    @Override
    public Date getFieldValue(Cursor cursor, int index) {
        return cursor.isNull(index) ? null : new Date(cursor.getLong(index));
    }

    @Override
    public Date getFieldValue(String fieldStringValue) {
        if (fieldStringValue == null || fieldStringValue.isEmpty()) return null;
        return new Date(Long.parseLong(fieldStringValue));
    }

    @Override
    public Object fieldValue2ColumnValue(Date fieldValue) {
        return fieldValue == null ? null : fieldValue.getTime();
    }

    @Override
    public ColumnDbType getColumnDbType() {
        return ColumnDbType.INTEGER;
    }
}
