package com.pelrilix.xutils.db.sqlite;

import com.pelrilix.xutils.db.table.ColumnUtils;
import java.lang.reflect.Array;
import java.util.ArrayList;
import java.util.List;
import java.util.Locale;

/**
 * A condition made of items "column operator value" joined by AND or OR, and SQL expressions given as
 * they are. Each value stays a bind argument: the text holds '?' in its place.
 */
public final class WhereBuilder {
    private final List<String> whereItems = new ArrayList<String>();
    private final List<Object> bindArgs = new ArrayList<Object>();

    private WhereBuilder() {
    }

    public static WhereBuilder b() {
        return new WhereBuilder();
    }

    public static WhereBuilder b(String columnName, String op, Object value) {
        return new WhereBuilder().append(null, columnName, op, value);
    }

    public WhereBuilder and(String columnName, String op, Object value) {
        return append(whereItems.isEmpty() ? null : "AND", columnName, op, value);
    }

    public WhereBuilder or(String columnName, String op, Object value) {
        return append(whereItems.isEmpty() ? null : "OR", columnName, op, value);
    }

    /** Appends SQL as given (a parenthesis, a connector, a whole condition). */
    public WhereBuilder expr(String expr) {
        whereItems.add(expr);
        return this;
    }

    /** Appends an item without a connector before it. */
    public WhereBuilder expr(String columnName, String op, Object value) {
        return append(null, columnName, op, value);
    }

    public int getWhereItemSize() {
        return whereItems.size();
    }

    List<Object> getBindArgs() {
        return bindArgs;
    }

    /** Appends the other condition in parentheses, after the connector when this one is not empty. */
    WhereBuilder append(String connector, WhereBuilder other) {
        if (other != null && other.getWhereItemSize() > 0) {
            whereItems.add((whereItems.isEmpty() ? "" : connector + " ") + "(" + other + ")");
            bindArgs.addAll(other.bindArgs);
        }
        return this;
    }

    private WhereBuilder append(String connector, String columnName, String op, Object value) {
        if (columnName == null || columnName.trim().isEmpty() || op == null || op.trim().isEmpty()) {
            throw new IllegalArgumentException("a condition needs a column and an operator");
        }
        StringBuilder item = new StringBuilder();
        if (connector != null) {
            item.append(connector).append(' ');
        }
        item.append(columnName.trim()).append(' ');
        String upper = op.trim().replaceAll("\\s+", " ").toUpperCase(Locale.ROOT);
        if (value == null) {
            if (upper.equals("=") || upper.equals("==") || upper.equals("IS")) {
                item.append("IS NULL");
            } else if (upper.equals("!=") || upper.equals("<>") || upper.equals("IS NOT")) {
                item.append("IS NOT NULL");
            } else {
                throw new IllegalArgumentException("the operator " + op + " takes no null value");
            }
        } else if (upper.equals("IN") || upper.equals("NOT IN")) {
            item.append(upper).append(" (");
            List<Object> values = values(value);
            for (int i = 0; i < values.size(); i++) {
                item.append(i == 0 ? "" : ", ").append(placeholder(values.get(i)));
            }
            item.append(')');
        } else if (upper.equals("BETWEEN") || upper.equals("NOT BETWEEN")) {
            List<Object> values = values(value);
            if (values.size() != 2) {
                throw new IllegalArgumentException(op + " takes two values, not " + values.size());
            }
            item.append(upper).append(' ').append(placeholder(values.get(0))).append(" AND ").append(placeholder(values.get(1)));
        } else {
            item.append(op.trim()).append(' ').append(placeholder(value));
        }
        whereItems.add(item.toString());
        return this;
    }

    private static List<Object> values(Object value) {
        List<Object> values = new ArrayList<Object>();
        if (value instanceof Iterable) {
            for (Object v : (Iterable<?>) value) {
                values.add(v);
            }
        } else if (value.getClass().isArray() && !(value instanceof byte[])) {
            for (int i = 0; i < Array.getLength(value); i++) {
                values.add(Array.get(value, i));
            }
        } else {
            values.add(value);
        }
        return values;
    }

    // Adds the value as a bind argument and gives its placeholder. A query takes its arguments as text
    // (SQLiteDatabase.rawQuery), so a number is cast back to one, to compare as a number everywhere.
    private String placeholder(Object value) {
        Object v = ColumnUtils.convert2DbColumnValueIfNeeded(value);
        bindArgs.add(v);
        if (v instanceof Long || v instanceof Integer || v instanceof Short || v instanceof Byte) {
            return "CAST(? AS INTEGER)";
        }
        return v instanceof Double || v instanceof Float ? "CAST(? AS REAL)" : "?";
    }

    /** The condition's SQL text, with '?' for each value. */
    @Override
    public String toString() {
        return String.join(" ", whereItems);
    }
}
