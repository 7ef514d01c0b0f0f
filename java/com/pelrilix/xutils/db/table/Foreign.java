package com.pelrilix.xutils.db.table;

import android.database.Cursor;
import com.pelrilix.xutils.db.sqlite.ColumnDbType;
import com.pelrilix.xutils.db.sqlite.CursorUtils;
import com.pelrilix.xutils.db.sqlite.Selector;
import java.lang.reflect.Field;
import java.util.ArrayList;
import java.util.List;

/**
 * A field holding a related entity (or a list of them): its column stores the value of the related
 * entity's foreign column (its id, say), and reading it back finds the entity with that value.
 */
public class Foreign extends Column {
    private final String foreignColumnName;

    Foreign(Class<?> entityType, Field field) {
        super(entityType, field);
        foreignColumnName = ColumnUtils.getForeignColumnNameByField(field);
    }

    private Column foreignColumn() {
        Table foreignTable = Table.get(table.db, ColumnUtils.getForeignEntityType(this));
        Column column = foreignTable.getColumn(foreignColumnName);
        if (column == null) {
            throw new IllegalArgumentException(foreignTable.tableName + " has no column " + foreignColumnName);
        }
        return column;
    }

    @Override
    public ColumnDbType getColumnDbType() {
        return foreignColumn().getColumnDbType();
    }

    @Override
    public Object getColumnValue(Object entity) {
        Object related = getFieldValue(entity);
        if (related instanceof List) {
            List<?> list = (List<?>) related;
            related = list.isEmpty() ? null : list.get(0);
        }
        return related == null ? null : foreignColumn().getColumnValue(related);
    }

    @Override
    public void setValue2Entity(Object entity, Cursor cursor, int index, long findCacheSequence) {
        if (cursor.isNull(index)) {
            return;
        }
        Class<?> type = ColumnUtils.getForeignEntityType(this);
        if (!table.db.tableIsExist(type)) {
            return;
        }
        Selector selector = Selector.from(type).where(foreignColumnName, "=", cursor.getString(index));
        List<Object> found = find(table, type, selector, findCacheSequence);
        if (List.class.isAssignableFrom(columnField.getType())) {
            setFieldValue(entity, found);
        } else if (!found.isEmpty()) {
            setFieldValue(entity, found.get(0));
        }
    }

    // The entities of the selector, read with the find's cache so that relations in a cycle end.
    static List<Object> find(Table table, Class<?> type, Selector selector, long findCacheSequence) {
        List<Object> found = new ArrayList<Object>();
        Cursor result = table.db.execQuery(selector.toSqlInfo());
        try {
            while (result.moveToNext()) {
                found.add(CursorUtils.getEntity(table.db, result, type, findCacheSequence));
            }
        } finally {
            result.close();
        }
        return found;
    }
}
