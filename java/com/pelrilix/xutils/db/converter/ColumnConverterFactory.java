package com.pelrilix.xutils.db.converter;

import com.pelrilix.xutils.db.sqlite.ColumnDbType;
import java.util.concurrent.ConcurrentHashMap;

/** The converter of each field type, keyed by the type's name; callers may add their own. */
public class ColumnConverterFactory {

    private static final ConcurrentHashMap<String, ColumnConverter<?>> converters = new ConcurrentHashMap<String, ColumnConverter<?>>();

    static {
        put(new BooleanColumnConverter(), boolean.class, Boolean.class);
        put(new ByteColumnConverter(), byte.class, Byte.class);
        put(new CharColumnConverter(), char.class, Character.class);
        put(new ShortColumnConverter(), short.class, Short.class);
        put(new IntegerColumnConverter(), int.class, Integer.class);
        put(new LongColumnConverter(), long.class, Long.class);
        put(new FloatColumnConverter(), float.class, Float.class);
        put(new DoubleColumnConverter(), double.class, Double.class);
        put(new StringColumnConverter(), String.class);
        put(new DateColumnConverter(), java.util.Date.class);
        put(new SqlDateColumnConverter(), java.sql.Date.class);
    }

    private ColumnConverterFactory() {
    }

    private static void put(ColumnConverter<?> converter, Class<?>... types) {
        for (Class<?> type : types) {
            converters.put(type.getName(), converter);
        }
    }

    /** The converter of the type, or null when the type has none. */
    public static ColumnConverter<?> getColumnConverter(Class<?> columnType) {
        return converters.get(columnType.getName());
    }

    /** The column type of the field type; a type without a converter is stored as TEXT. */
    public static ColumnDbType getDbColumnType(Class<?> columnType) {
        ColumnConverter<?> converter = getColumnConverter(columnType);
        return converter == null ? ColumnDbType.TEXT : converter.getColumnDbType();
    }

    public static boolean isSupportColumnConverter(Class<?> columnType) {
        return converters.containsKey(columnType.getName());
    }

    /** Makes the converter the one of the type, in place of any it had. */
    public static void registerColumnConverter(Class<?> columnType, ColumnConverter<?> columnConverter) {
        converters.put(columnType.getName(), columnConverter);
    }
}
