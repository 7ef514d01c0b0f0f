// Stand-in for android.database.sqlite.SQLiteCursor: the rows of one query, read whole from a JDBC result
// set, with SQLite's own conversions between integer, real, text and blob values.
package android.database.sqlite;

import android.database.Cursor;
import java.nio.charset.StandardCharsets;
import java.sql.ResultSet;
import java.sql.ResultSetMetaData;
import java.sql.SQLException;
import java.util.ArrayList;

public final class SQLiteCursor implements Cursor {
    private final String[] columnNames;
    private final ArrayList<Object[]> rows = new ArrayList<Object[]>();
    private int position = -1;
    private boolean closed;

    SQLiteCursor(ResultSet resultSet) throws SQLException {
        ResultSetMetaData meta = resultSet.getMetaData();
        columnNames = new String[meta.getColumnCount()];
        for (int i = 0; i < columnNames.length; i++) {
            columnNames[i] = meta.getColumnLabel(i + 1);
        }
        while (resultSet.next()) {
            Object[] row = new Object[columnNames.length];
            for (int i = 0; i < row.length; i++) {
                row[i] = resultSet.getObject(i + 1);
            }
            rows.add(row);
        }
    }

    public int getCount() {
        return rows.size();
    }

    public int getColumnCount() {
        return columnNames.length;
    }

    public int getColumnIndex(String columnName) {
        for (int i = 0; i < columnNames.length; i++) {
            if (columnNames[i].equalsIgnoreCase(columnName)) {
                return i;
            }
        }
        return -1;
    }

    public String getColumnName(int columnIndex) {
        return columnNames[columnIndex];
    }

    public boolean moveToFirst() {
        position = 0;
        return !rows.isEmpty();
    }

    public boolean moveToNext() {
        if (position < rows.size()) {
            position++;
        }
        return position < rows.size();
    }

    private Object value(int columnIndex) {
        if (closed) {
            throw new IllegalStateException("the cursor is closed");
        }
        if (position < 0 || position >= rows.size()) {
            throw new IndexOutOfBoundsException("row " + position + " of " + rows.size() + " requested");
        }
        return rows.get(position)[columnIndex];
    }

    public boolean isNull(int columnIndex) {
        return value(columnIndex) == null;
    }

    public String getString(int columnIndex) {
        Object v = value(columnIndex);
        if (v instanceof byte[]) {
            return new String((byte[]) v, StandardCharsets.UTF_8);
        }
        return v == null ? null : v.toString();
    }

    public short getShort(int columnIndex) {
        return (short) getLong(columnIndex);
    }

    public int getInt(int columnIndex) {
        return (int) getLong(columnIndex);
    }

    public long getLong(int columnIndex) {
        Object v = value(columnIndex);
        if (v instanceof Double || v instanceof Float) {
            return (long) ((Number) v).doubleValue();
        }
        if (v instanceof Number) {
            return ((Number) v).longValue();
        }
        return (long) parse(v);
    }

    public float getFloat(int columnIndex) {
        return (float) getDouble(columnIndex);
    }

    public double getDouble(int columnIndex) {
        Object v = value(columnIndex);
        return v instanceof Number ? ((Number) v).doubleValue() : parse(v);
    }

    // Text read as a number takes its longest leading numeric part, as SQLite does; anything else is 0.
    private static double parse(Object v) {
        if (v == null) {
            return 0;
        }
        String s = v instanceof byte[] ? new String((byte[]) v, StandardCharsets.UTF_8) : v.toString();
        s = s.trim();
        if (s.length() > 64) {
            s = s.substring(0, 64);
        }
        for (int end = s.length(); end > 0; end--) {
            try {
                return Double.parseDouble(s.substring(0, end));
            } catch (NumberFormatException e) {
                // try a shorter prefix
            }
        }
        return 0;
    }

    public void close() {
        closed = true;
        rows.clear();
    }
}
