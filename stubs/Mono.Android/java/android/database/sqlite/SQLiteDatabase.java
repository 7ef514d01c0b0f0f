// Stand-in for android.database.sqlite.SQLiteDatabase over the SQLite JDBC driver (sqlite-jdbc): one
// connection per opened file, statements with bind arguments, nested transactions and the version kept
// in the file (PRAGMA user_version). Only what the library calls.
package android.database.sqlite;

import android.database.Cursor;
import android.database.SQLException;
import java.io.File;
import java.sql.Connection;
import java.sql.DriverManager;
import java.sql.PreparedStatement;
import java.sql.ResultSet;
import java.sql.Statement;
import java.util.ArrayDeque;

public final class SQLiteDatabase {

    /** Makes the cursors of a query; the stand-in always makes its own. */
    public interface CursorFactory {
    }

    private final String path;
    private Connection connection;
    // One entry per open transaction level: whether that level was marked successful.
    private final ArrayDeque<Boolean> transactions = new ArrayDeque<Boolean>();
    private boolean transactionFailed;

    private SQLiteDatabase(String path) throws java.sql.SQLException {
        this.path = path;
        this.connection = DriverManager.getConnection("jdbc:sqlite:" + path);
    }

    public static SQLiteDatabase openOrCreateDatabase(File file, CursorFactory factory) {
        return openOrCreateDatabase(file.getPath(), factory);
    }

    public static SQLiteDatabase openOrCreateDatabase(String path, CursorFactory factory) {
        try {
            return new SQLiteDatabase(path);
        } catch (java.sql.SQLException e) {
            throw new SQLException("cannot open " + path + ": " + e.getMessage(), e);
        }
    }

    private Connection connection() {
        if (connection == null) {
            throw new IllegalStateException("the database " + path + " is closed");
        }
        return connection;
    }

    public synchronized void execSQL(String sql) {
        try (Statement statement = connection().createStatement()) {
            statement.execute(sql);
        } catch (java.sql.SQLException e) {
            throw new SQLException(e.getMessage() + ", while running: " + sql, e);
        }
    }

    public synchronized void execSQL(String sql, Object[] bindArgs) {
        try (PreparedStatement statement = connection().prepareStatement(sql)) {
            for (int i = 0; bindArgs != null && i < bindArgs.length; i++) {
                statement.setObject(i + 1, bindArgs[i]);
            }
            statement.execute();
        } catch (java.sql.SQLException e) {
            throw new SQLException(e.getMessage() + ", while running: " + sql, e);
        }
    }

    public synchronized Cursor rawQuery(String sql, String[] selectionArgs) {
        try (PreparedStatement statement = connection().prepareStatement(sql)) {
            for (int i = 0; selectionArgs != null && i < selectionArgs.length; i++) {
                if (selectionArgs[i] == null) {
                    throw new IllegalArgumentException("the bind value at index " + (i + 1) + " is null");
                }
                statement.setString(i + 1, selectionArgs[i]);
            }
            try (ResultSet resultSet = statement.executeQuery()) {
                return new SQLiteCursor(resultSet);
            }
        } catch (java.sql.SQLException e) {
            throw new SQLException(e.getMessage() + ", while running: " + sql, e);
        }
    }

    public synchronized void beginTransaction() {
        try {
            if (transactions.isEmpty()) {
                connection().setAutoCommit(false);
                transactionFailed = false;
            }
            transactions.push(Boolean.FALSE);
        } catch (java.sql.SQLException e) {
            throw new SQLException(e.getMessage(), e);
        }
    }

    public synchronized void setTransactionSuccessful() {
        if (transactions.isEmpty()) {
            throw new IllegalStateException("no transaction is open");
        }
        transactions.pop();
        transactions.push(Boolean.TRUE);
    }

    /** Ends the innermost level; the outermost commits only when every level was marked successful. */
    public synchronized void endTransaction() {
        if (transactions.isEmpty()) {
            throw new IllegalStateException("no transaction is open");
        }
        if (!transactions.pop()) {
            transactionFailed = true;
        }
        if (!transactions.isEmpty()) {
            return;
        }
        try {
            if (transactionFailed) {
                connection().rollback();
            } else {
                connection().commit();
            }
            connection().setAutoCommit(true);
        } catch (java.sql.SQLException e) {
            throw new SQLException(e.getMessage(), e);
        }
    }

    public synchronized int getVersion() {
        Cursor cursor = rawQuery("PRAGMA user_version", null);
        try {
            return cursor.moveToFirst() ? cursor.getInt(0) : 0;
        } finally {
            cursor.close();
        }
    }

    public synchronized void setVersion(int version) {
        execSQL("PRAGMA user_version = " + version);
    }

    public synchronized boolean isOpen() {
        return connection != null;
    }

    public String getPath() {
        return path;
    }

    public synchronized void close() {
        if (connection == null) {
            return;
        }
        try {
            connection.close();
        } catch (java.sql.SQLException e) {
            throw new SQLException(e.getMessage(), e);
        } finally {
            connection = null;
        }
    }
}
