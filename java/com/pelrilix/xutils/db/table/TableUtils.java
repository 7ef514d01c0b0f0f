package com.pelrilix.xutils.db.table;

import com.pelrilix.xutils.db.converter.ColumnConverterFactory;
import java.lang.reflect.Field;
import java.lang.reflect.Modifier;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.LinkedHashMap;
import java.util.List;

/** The table an entity class maps to, read from its annotations and fields. */
public class TableUtils {

    private TableUtils() {
    }

    /** The name the class's Table annotation gives, else the class name with '_' for '.' and '$'. */
    public static String getTableName(Class<?> entityType) {
        com.pelrilix.xutils.db.annotation.Table table = entityType.getAnnotation(com.pelrilix.xutils.db.annotation.Table.class);
        if (table != null && !table.name().trim().isEmpty()) {
            return table.name().trim();
        }
        return entityType.getName().replace('.', '_').replace('$', '_');
    }

    /** The SQL the class's Table annotation asks to run once its table is made, or null. */
    public static String getExecAfterTableCreated(Class<?> entityType) {
        com.pelrilix.xutils.db.annotation.Table table = entityType.getAnnotation(com.pelrilix.xutils.db.annotation.Table.class);
        return table == null || table.execAfterTableCreated().trim().isEmpty() ? null : table.execAfterTableCreated();
    }

    // The instance fields of the class and its superclasses, the superclass's first, in declared order.
    private static List<Field> fields(Class<?> entityType) {
        List<Field> fields = new ArrayList<Field>();
        for (Class<?> c = entityType; c != null && c != Object.class; c = c.getSuperclass()) {
            List<Field> own = new ArrayList<Field>();
            for (Field field : c.getDeclaredFields()) {
                if (!Modifier.isStatic(field.getModifiers()) && !field.isSynthetic() && !ColumnUtils.isTransient(field)) {
                    own.add(field);
                }
            }
            fields.addAll(0, own);
        }
        return fields;
    }

    /** The field marked Id, else the one named id or _id. */
    static Id getId(Class<?> entityType) {
        Field named = null;
        for (Field field : fields(entityType)) {
            if (field.isAnnotationPresent(com.pelrilix.xutils.db.annotation.Id.class)) {
                return new Id(entityType, field);
            }
            if (named == null && (field.getName().equals("id") || field.getName().equals("_id"))) {
                named = field;
            }
        }
        if (named == null) {
            throw new IllegalArgumentException(entityType.getName() + " has no id field (marked Id, or named id or _id)");
        }
        return new Id(entityType, named);
    }

    /** The stored columns other than the id: fields of a type with a converter, and foreign fields. */
    static HashMap<String, Column> getColumnMap(Class<?> entityType, Id id) {
        LinkedHashMap<String, Column> columns = new LinkedHashMap<String, Column>();
        for (Field field : fields(entityType)) {
            if (field.equals(id.getColumnField()) || ColumnUtils.isFinder(field)) {
                continue;
            }
            Column column = null;
            if (ColumnUtils.isForeign(field)) {
                column = new Foreign(entityType, field);
            } else if (ColumnConverterFactory.isSupportColumnConverter(field.getType())) {
                column = new Column(entityType, field);
            }
            if (column != null) {
                columns.put(column.getColumnName(), column);
            }
        }
        return columns;
    }

    static HashMap<String, Finder> getFinderMap(Class<?> entityType) {
        HashMap<String, Finder> finders = new LinkedHashMap<String, Finder>();
        for (Field field : fields(entityType)) {
            if (ColumnUtils.isFinder(field)) {
                finders.put(field.getName(), new Finder(entityType, field));
            }
        }
        return finders;
    }
}
