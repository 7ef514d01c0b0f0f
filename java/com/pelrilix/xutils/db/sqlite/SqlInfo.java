package com.pelrilix.xutils.db.sqlite;

import com.pelrilix.xutils.db.table.ColumnUtils;
import java.util.LinkedList;

/** SQL text with '?' in place of its values, and those values (bind arguments) in order. */
public class SqlInfo {
    private String sql;
    private final LinkedList<Object> bindArgs = new LinkedList<Object>();

    public SqlInfo() {
    }

    public SqlInfo(String sql) {
        this.sql = sql;
    }

    public SqlInfo(String sql, Object... bindArgs) {
        this.sql = sql;
        addBindArgs(bindArgs);
    }

    public String getSql() {
        return sql;
    }

    public void setSql(String sql) {
        this.sql = sql;
    }

    public LinkedList<Object> getBindArgs() {
        return bindArgs;
    }

    /** Adds the value as SQLite stores it (a boolean or date through its converter). */
    public void addBindArg(Object arg) {
        bindArgs.add(ColumnUtils.convert2DbColumnValueIfNeeded(arg));
    }

    public void addBindArgs(Object... bindArgs) {
        if (bindArgs != null) {
            for (Object arg : bindArgs) {
                addBindArg(arg);
            }
        }
    }

    public Object[] getBindArgsAsArray() {
        return bindArgs.toArray();
    }

    /** The values as text, the way a query takes them (null stays null; a Float as the double SQLite stores). */
    public String[] getBindArgsAsStrArray() {
        String[] strings = new String[bindArgs.size()];
        int i = 0;
        for (Object arg : bindArgs) {
            strings[i++] = arg == null ? null : arg instanceof Float ? Double.toString((Float) arg) : arg.toString();
        }
        return strings;
    }

    @Override
    public String toString() {
        return sql + " " + bindArgs;
    }
}
