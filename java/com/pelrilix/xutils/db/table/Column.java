package com.pelrilix.xutils.db.table;

import android.database.Cursor;
import com.pelrilix.xutils.db.converter.ColumnConverter;
import com.pelrilix.xutils.db.converter.ColumnConverterFactory;
import com.pelrilix.xutils.db.sqlite.ColumnDbType;
import java.lang.reflect.Field;
import java.lang.reflect.Method;

/** A column of an entity's table: the field it comes from and how its value is read, stored and set. */
@SuppressWarnings({"rawtypes", "unchecked"})
public class Column {
    protected final Field columnField;
    protected final String columnName;
    protected final ColumnConverter columnConverter;
    private final Method getMethod;
    private final Method setMethod;
    private final Object defaultValue;
    protected Table table;

    Column(Class<?> entityType, Field field) {
        columnField = field;
        columnName = ColumnUtils.getColumnNameByField(field);
        columnConverter = ColumnConverterFactory.getColumnConverter(field.getType());
        getMethod = ColumnUtils.getColumnGetMethod(entityType, field);
        setMethod = ColumnUtils.getColumnSetMethod(entityType, field);
        if (getMethod == null || setMethod == null) {
            field.setAccessible(true);
        }
        String text = ColumnUtils.getColumnDefaultValue(field);
        defaultValue = text == null || columnConverter == null ? null : columnConverter.getFieldValue(text);
    }

    public final String getColumnName() {
        return columnName;
    }

    public Field getColumnField() {
        return columnField;
    }

    public ColumnConverter getColumnConverter() {
        return columnConverter;
    }

    public ColumnDbType getColumnDbType() {
        return columnConverter.getColumnDbType();
    }

    /** The field value the column's default gives, or null. */
    public Object getDefaultValue() {
        return defaultValue;
    }

    public Object getFieldValue(Object entity) {
        try {
            return getMethod != null ? getMethod.invoke(entity) : columnField.get(entity);
        } catch (ReflectiveOperationException e) {
            throw new IllegalStateException("cannot read " + columnField, e);
        }
    }

    /** The value stored for the entity: its field value (or the default when that is null), converted. */
    public Object getColumnValue(Object entity) {
        Object value = getFieldValue(entity);
        return columnConverter.fieldValue2ColumnValue(value == null ? defaultValue : value);
    }

    protected void setFieldValue(Object entity, Object value) {
        if (value == null && columnField.getType().isPrimitive()) {
            return;
        }
        try {
            if (setMethod != null) {
                setMethod.invoke(entity, value);
            } else {
                columnField.set(entity, value);
            }
        } catch (ReflectiveOperationException e) {
            throw new IllegalStateException("cannot set " + columnField, e);
        }
    }

    /** Sets the field from column {@code index} of the cursor's row. */
    public void setValue2Entity(Object entity, Cursor cursor, int index, long findCacheSequence) {
        setFieldValue(entity, columnConverter.getFieldValue(cursor, index));
    }
}
