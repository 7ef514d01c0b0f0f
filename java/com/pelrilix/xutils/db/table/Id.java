package com.pelrilix.xutils.db.table;

import com.pelrilix.xutils.db.annotation.NoAutoIncrement;
import java.lang.reflect.Field;

/** The id column: its value is made by SQLite when the field is an integer and not marked otherwise. */
public class Id extends Column {
    private final boolean autoIncrement;

    Id(Class<?> entityType, Field field) {
        super(entityType, field);
        Class<?> type = field.getType();
        boolean integer = type == int.class || type == Integer.class || type == long.class || type == Long.class;
        autoIncrement = integer && !field.isAnnotationPresent(NoAutoIncrement.class);
    }

    public final boolean isAutoIncrement() {
        return autoIncrement;
    }

    /** True when the entity has no id yet: null, or 0 for an id SQLite makes. */
    public boolean isEmpty(Object entity) {
        Object value = getFieldValue(entity);
        return value == null || (autoIncrement && ((Number) value).longValue() == 0);
    }

    /** Writes the id SQLite made into the entity. */
    public void setAutoIncrementId(Object entity, long id) {
        Class<?> type = columnField.getType();
        Object value = type == int.class || type == Integer.class ? (Object) Integer.valueOf((int) id) : (Object) Long.valueOf(id);
        setFieldValue(entity, value);
    }
}
