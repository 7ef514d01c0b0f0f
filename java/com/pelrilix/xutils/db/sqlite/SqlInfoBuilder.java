package com.pelrilix.xutils.db.sqlite;

import com.pelrilix.xutils.DbUtils;
import com.pelrilix.xutils.db.table.Column;
import com.pelrilix.xutils.db.table.ColumnUtils;
import com.pelrilix.xutils.db.table.Foreign;
import com.pelrilix.xutils.db.table.Id;
import com.pelrilix.xutils.db.table.KeyValue;
import com.pelrilix.xutils.db.table.Table;
import com.pelrilix.xutils.db.table.TableUtils;
import java.util.ArrayList;
import java.util.HashSet;
import java.util.List;

/** The SQL of each write to an entity's table: names from the entity class, values as bind arguments. */
public class SqlInfoBuilder {

    private SqlInfoBuilder() {
    }

    /** An identifier in double quotes, so that any name is taken as a name. */
    public static String quote(String name) {
        return "\"" + name.replace("\"", "\"\"") + "\"";
    }

    /** The id (when it has a value) and each stored column, with the values the entity holds. */
    public static List<KeyValue> entity2KeyValueList(DbUtils db, Object entity) {
        Table table = Table.get(db, entity.getClass());
        List<KeyValue> list = new ArrayList<KeyValue>();
        if (!table.id.isEmpty(entity)) {
            list.add(new KeyValue(table.id.getColumnName(), table.id.getColumnValue(entity)));
        }
        for (Column column : table.columnMap.values()) {
            list.add(new KeyValue(column.getColumnName(), column.getColumnValue(entity)));
        }
        return list;
    }

    private static SqlInfo insert(String verb, DbUtils db, Object entity, boolean withAutoIncrementId) {
        Table table = Table.get(db, entity.getClass());
        StringBuilder names = new StringBuilder();
        StringBuilder marks = new StringBuilder();
        SqlInfo info = new SqlInfo();
        for (KeyValue kv : entity2KeyValueList(db, entity)) {
            if (!withAutoIncrementId && table.id.isAutoIncrement() && kv.key.equals(table.id.getColumnName())) {
                continue;
            }
            names.append(names.length() == 0 ? "" : ", ").append(quote(kv.key));
            marks.append(marks.length() == 0 ? "" : ", ").append('?');
            info.addBindArg(kv.value);
        }
        String sql = verb + " INTO " + quote(table.tableName);
        info.setSql(names.length() == 0 ? sql + " DEFAULT VALUES" : sql + " (" + names + ") VALUES (" + marks + ")");
        return info;
    }

    /** Inserts the entity as a new row; an id SQLite makes is left to SQLite. */
    public static SqlInfo buildInsertSqlInfo(DbUtils db, Object entity) {
        return insert("INSERT", db, entity, false);
    }

    /** Inserts the entity, in place of the row with the same id or unique value. */
    public static SqlInfo buildReplaceSqlInfo(DbUtils db, Object entity) {
        return insert("REPLACE", db, entity, true);
    }

    public static SqlInfo buildDeleteSqlInfo(DbUtils db, Object entity) {
        Table table = Table.get(db, entity.getClass());
        if (table.id.isEmpty(entity)) {
            throw new IllegalArgumentException("the " + entity.getClass().getName() + " to delete has no id");
        }
        return buildDeleteSqlInfo(db, entity.getClass(), table.id.getFieldValue(entity));
    }

    public static SqlInfo buildDeleteSqlInfo(DbUtils db, Class<?> entityType, Object idValue) {
        Table table = Table.get(db, entityType);
        if (idValue == null) {
            throw new IllegalArgumentException("no id given to delete a " + entityType.getName());
        }
        return buildDeleteSqlInfo(db, entityType, WhereBuilder.b(quote(table.id.getColumnName()), "=", idValue));
    }

    /** Deletes the rows the condition matches; all rows when it is null or empty. */
    public static SqlInfo buildDeleteSqlInfo(DbUtils db, Class<?> entityType, WhereBuilder whereBuilder) {
        SqlInfo info = new SqlInfo("DELETE FROM " + quote(TableUtils.getTableName(entityType)));
        return where(info, whereBuilder);
    }

    private static SqlInfo where(SqlInfo info, WhereBuilder whereBuilder) {
        if (whereBuilder != null && whereBuilder.getWhereItemSize() > 0) {
            info.setSql(info.getSql() + " WHERE " + whereBuilder);
            info.getBindArgs().addAll(whereBuilder.getBindArgs());
        }
        return info;
    }

    /** Updates the entity's row (found by its id): the named columns, or all when none are named. */
    public static SqlInfo buildUpdateSqlInfo(DbUtils db, Object entity, String... updateColumnNames) {
        Table table = Table.get(db, entity.getClass());
        if (table.id.isEmpty(entity)) {
            throw new IllegalArgumentException("the " + entity.getClass().getName() + " to update has no id");
        }
        WhereBuilder where = WhereBuilder.b(quote(table.id.getColumnName()), "=", table.id.getColumnValue(entity));
        return buildUpdateSqlInfo(db, entity, where, updateColumnNames);
    }

    /** Updates the rows the condition matches with the entity's values of the named (or all) columns. */
    public static SqlInfo buildUpdateSqlInfo(DbUtils db, Object entity, WhereBuilder whereBuilder, String... updateColumnNames) {
        Table table = Table.get(db, entity.getClass());
        HashSet<String> names = new HashSet<String>();
        if (updateColumnNames != null) {
            for (String name : updateColumnNames) {
                if (!table.columnMap.containsKey(name)) {
                    throw new IllegalArgumentException(table.tableName + " has no column " + name + " to update");
                }
                names.add(name);
            }
        }
        StringBuilder sql = new StringBuilder("UPDATE ").append(quote(table.tableName)).append(" SET ");
        SqlInfo info = new SqlInfo();
        int count = 0;
        for (Column column : table.columnMap.values()) {
            if (names.isEmpty() || names.contains(column.getColumnName())) {
                sql.append(count++ == 0 ? "" : ", ").append(quote(column.getColumnName())).append(" = ?");
                info.addBindArg(column.getColumnValue(entity));
            }
        }
        if (count == 0) {
            throw new IllegalArgumentException(table.tableName + " has no column to update");
        }
        info.setSql(sql.toString());
        return where(info, whereBuilder);
    }

    /** CREATE TABLE IF NOT EXISTS, with each column's type and constraints from the entity class. */
    public static SqlInfo buildCreateTableSqlInfo(DbUtils db, Class<?> entityType) {
        Table table = Table.get(db, entityType);
        Id id = table.id;
        StringBuilder sql = new StringBuilder("CREATE TABLE IF NOT EXISTS ").append(quote(table.tableName)).append(" (");
        sql.append(quote(id.getColumnName()));
        sql.append(id.isAutoIncrement() ? " INTEGER PRIMARY KEY AUTOINCREMENT" : " " + id.getColumnDbType().name() + " PRIMARY KEY");
        for (Column column : table.columnMap.values()) {
            sql.append(", ").append(quote(column.getColumnName())).append(' ').append(column.getColumnDbType().name());
            if (ColumnUtils.isUnique(column.getColumnField())) {
                sql.append(" UNIQUE");
            }
            if (ColumnUtils.isNotNull(column.getColumnField())) {
                sql.append(" NOT NULL");
            }
            String check = ColumnUtils.getCheck(column.getColumnField());
            if (check != null) {
                sql.append(" CHECK(").append(check).append(')');
            }
            if (!(column instanceof Foreign) && column.getDefaultValue() != null) {
                sql.append(" DEFAULT ").append(literal(column.getColumnConverter().fieldValue2ColumnValue(column.getDefaultValue())));
            }
        }
        return new SqlInfo(sql.append(')').toString());
    }

    // A default value written into CREATE TABLE, which takes no bind arguments: a number as it is, any
    // other value as a quoted string.
    private static String literal(Object value) {
        if (value instanceof Number && !(value instanceof Double && !Double.isFinite((Double) value))
                && !(value instanceof Float && !Float.isFinite((Float) value))) {
            return value.toString();
        }
        return "'" + String.valueOf(value).replace("'", "''") + "'";
    }
}
