package com.pelrilix.xutils.db.table;

import android.database.Cursor;
import com.pelrilix.xutils.db.sqlite.Selector;
import java.lang.reflect.Field;
import java.util.List;

/**
 * A field filled, not stored: with the entities (or the first of them) whose target column holds the
 * value of this entity's value column.
 */
public class Finder extends Column {
    private final String valueColumnName;
    private final String targetColumnName;

    Finder(Class<?> entityType, Field field) {
        super(entityType, field);
        com.pelrilix.xutils.db.annotation.Finder finder = field.getAnnotation(com.pelrilix.xutils.db.annotation.Finder.class);
        valueColumnName = finder.valueColumn().trim();
        targetColumnName = finder.targetColumn().trim();
    }

    @Override
    public Object getColumnValue(Object entity) {
        return null;
    }

    @Override
    public void setValue2Entity(Object entity, Cursor cursor, int index, long findCacheSequence) {
        Column valueColumn = table.getColumn(valueColumnName);
        if (valueColumn == null) {
            throw new IllegalArgumentException(table.tableName + " has no column " + valueColumnName);
        }
        Object value = valueColumn.getColumnValue(entity);
        Class<?> type = ColumnUtils.getFinderTargetEntityType(this);
        if (value == null || !table.db.tableIsExist(type)) {
            return;
        }
        Selector selector = Selector.from(type).where(targetColumnName, "=", value);
        List<Object> found = Foreign.find(table, type, selector, findCacheSequence);
        if (List.class.isAssignableFrom(columnField.getType())) {
            setFieldValue(entity, found);
        } else if (!found.isEmpty()) {
            setFieldValue(entity, found.get(0));
        }
    }
}
