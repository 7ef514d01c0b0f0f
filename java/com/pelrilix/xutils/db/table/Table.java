package com.pelrilix.xutils.db.table;

import com.pelrilix.xutils.DbUtils;
import java.util.HashMap;
import java.util.Iterator;

/** An entity class's table in one database: its name, id, columns and finders, kept once per database. */
public class Table {
    public DbUtils db;
    public String tableName;
    public Id id;
    /** The stored columns other than the id, by column name, in field order. */
    public HashMap<String, Column> columnMap;
    /** The finder fields, by field name. */
    public HashMap<String, Finder> finderMap;

    private boolean checkedDatabase;

    // Keyed by the database file and the entity class.
    private static final HashMap<String, Table> tableMap = new HashMap<String, Table>();

    private Table(DbUtils db, Class<?> entityType) {
        this.db = db;
        this.tableName = TableUtils.getTableName(entityType);
        this.id = TableUtils.getId(entityType);
        this.columnMap = TableUtils.getColumnMap(entityType, id);
        this.finderMap = TableUtils.getFinderMap(entityType);
        id.table = this;
        for (Column column : columnMap.values()) {
            column.table = this;
        }
        for (Finder finder : finderMap.values()) {
            finder.table = this;
        }
    }

    private static String key(DbUtils db) {
        return db.getDatabase().getPath() + "#";
    }

    public static synchronized Table get(DbUtils db, Class<?> entityType) {
        String key = key(db) + entityType.getName();
        Table table = tableMap.get(key);
        if (table == null || table.db != db) {
            table = new Table(db, entityType);
            tableMap.put(key, table);
        }
        return table;
    }

    public static synchronized void remove(DbUtils db, Class<?> entityType) {
        tableMap.remove(key(db) + entityType.getName());
    }

    public static synchronized void remove(DbUtils db, String tableName) {
        String prefix = key(db);
        for (Iterator<HashMap.Entry<String, Table>> it = tableMap.entrySet().iterator(); it.hasNext(); ) {
            HashMap.Entry<String, Table> entry = it.next();
            if (entry.getKey().startsWith(prefix) && (tableName == null || entry.getValue().tableName.equals(tableName))) {
                it.remove();
            }
        }
    }

    /** True once this table is known to exist in the database. */
    public boolean isCheckedDatabase() {
        return checkedDatabase;
    }

    public void setCheckedDatabase(boolean checkedDatabase) {
        this.checkedDatabase = checkedDatabase;
    }

    /** The id or stored column of that name, or null. */
    Column getColumn(String columnName) {
        return id.getColumnName().equals(columnName) ? id : columnMap.get(columnName);
    }
}
