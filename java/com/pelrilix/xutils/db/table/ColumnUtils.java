package com.pelrilix.xutils.db.table;

import com.pelrilix.xutils.db.annotation.Check;
import com.pelrilix.xutils.db.annotation.NotNull;
import com.pelrilix.xutils.db.annotation.Transient;
import com.pelrilix.xutils.db.annotation.Unique;
import com.pelrilix.xutils.db.converter.ColumnConverter;
import com.pelrilix.xutils.db.converter.ColumnConverterFactory;
import java.lang.reflect.Field;
import java.lang.reflect.Method;
import java.lang.reflect.Modifier;
import java.lang.reflect.ParameterizedType;
import java.lang.reflect.Type;
import java.util.Arrays;
import java.util.HashSet;
import java.util.List;

/** What an entity field's annotations and type say about its column. */
public class ColumnUtils {

    private ColumnUtils() {
    }

    // Types whose values SQLite stores as they are: integers, reals and text.
    private static final HashSet<Class<?>> DB_PRIMITIVE_TYPES = new HashSet<Class<?>>(Arrays.<Class<?>>asList(
            int.class, long.class, short.class, byte.class, float.class, double.class,
            Integer.class, Long.class, Short.class, Byte.class, Float.class, Double.class, String.class));

    public static boolean isDbPrimitiveType(Class<?> fieldType) {
        return DB_PRIMITIVE_TYPES.contains(fieldType);
    }

    /** The value as SQLite stores it: a value of another type goes through its converter, when it has one. */
    @SuppressWarnings("unchecked")
    public static Object convert2DbColumnValueIfNeeded(Object value) {
        if (value == null || isDbPrimitiveType(value.getClass())) {
            return value;
        }
        ColumnConverter converter = ColumnConverterFactory.getColumnConverter(value.getClass());
        return converter == null ? value : converter.fieldValue2ColumnValue(value);
    }

    /** The column the field is stored in: the name its annotation gives, else the field's own name. */
    public static String getColumnNameByField(Field field) {
        com.pelrilix.xutils.db.annotation.Column column = field.getAnnotation(com.pelrilix.xutils.db.annotation.Column.class);
        if (column != null && !column.column().trim().isEmpty()) {
            return column.column().trim();
        }
        com.pelrilix.xutils.db.annotation.Id id = field.getAnnotation(com.pelrilix.xutils.db.annotation.Id.class);
        if (id != null && !id.column().trim().isEmpty()) {
            return id.column().trim();
        }
        com.pelrilix.xutils.db.annotation.Foreign foreign = field.getAnnotation(com.pelrilix.xutils.db.annotation.Foreign.class);
        if (foreign != null && !foreign.column().trim().isEmpty()) {
            return foreign.column().trim();
        }
        return field.getName();
    }

    /** The column of the related entity that a foreign field refers to. */
    public static String getForeignColumnNameByField(Field field) {
        com.pelrilix.xutils.db.annotation.Foreign foreign = field.getAnnotation(com.pelrilix.xutils.db.annotation.Foreign.class);
        return foreign == null ? field.getName() : foreign.foreign().trim();
    }

    /** The default value the annotation gives, or null when it gives none. */
    public static String getColumnDefaultValue(Field field) {
        com.pelrilix.xutils.db.annotation.Column column = field.getAnnotation(com.pelrilix.xutils.db.annotation.Column.class);
        return column == null || column.defaultValue().trim().isEmpty() ? null : column.defaultValue().trim();
    }

    public static String getCheck(Field field) {
        Check check = field.getAnnotation(Check.class);
        return check == null || check.value().trim().isEmpty() ? null : check.value().trim();
    }

    public static boolean isUnique(Field field) {
        return field.isAnnotationPresent(Unique.class);
    }

    public static boolean isNotNull(Field field) {
        return field.isAnnotationPresent(NotNull.class);
    }

    public static boolean isTransient(Field field) {
        return field.isAnnotationPresent(Transient.class) || Modifier.isTransient(field.getModifiers());
    }

    public static boolean isForeign(Field field) {
        return field.isAnnotationPresent(com.pelrilix.xutils.db.annotation.Foreign.class);
    }

    public static boolean isFinder(Field field) {
        return field.isAnnotationPresent(com.pelrilix.xutils.db.annotation.Finder.class);
    }

    public static Class<?> getForeignEntityType(Foreign foreignColumn) {
        return entityType(foreignColumn.getColumnField());
    }

    public static Class<?> getFinderTargetEntityType(Finder finderColumn) {
        return entityType(finderColumn.getColumnField());
    }

    // The field's type, or the element type of a List field.
    private static Class<?> entityType(Field field) {
        if (List.class.isAssignableFrom(field.getType())) {
            Type type = field.getGenericType();
            if (type instanceof ParameterizedType) {
                Type element = ((ParameterizedType) type).getActualTypeArguments()[0];
                if (element instanceof Class) {
                    return (Class<?>) element;
                }
            }
            throw new IllegalArgumentException("the list field " + field.getName() + " names no entity type");
        }
        return field.getType();
    }

    /** The public getter of the field (isX or x for a boolean x, else getX), or null. */
    public static Method getColumnGetMethod(Class<?> entityType, Field field) {
        String name = field.getName();
        boolean bool = field.getType() == boolean.class || field.getType() == Boolean.class;
        String[] candidates = bool
                ? new String[] {startsWithIs(name) ? name : "is" + capitalize(name), "get" + capitalize(name)}
                : new String[] {"get" + capitalize(name)};
        for (String candidate : candidates) {
            try {
                Method method = entityType.getMethod(candidate);
                if (method.getReturnType() == field.getType()) {
                    return method;
                }
            } catch (NoSuchMethodException e) {
                // try the next name
            }
        }
        return null;
    }

    /** The public setter of the field (setX; setY for a boolean isY), or null. */
    public static Method getColumnSetMethod(Class<?> entityType, Field field) {
        String name = field.getName();
        boolean bool = field.getType() == boolean.class || field.getType() == Boolean.class;
        String property = bool && startsWithIs(name) ? name.substring(2) : name;
        try {
            return entityType.getMethod("set" + capitalize(property), field.getType());
        } catch (NoSuchMethodException e) {
            return null;
        }
    }

    private static boolean startsWithIs(String name) {
        return name.length() > 2 && name.startsWith("is") && Character.isUpperCase(name.charAt(2));
    }

    private static String capitalize(String name) {
        return name.isEmpty() ? name : Character.toUpperCase(name.charAt(0)) + name.substring(1);
    }
}
