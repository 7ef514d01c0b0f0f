// Stand-in for android.database.SQLException: what the SQLiteDatabase stand-in throws when SQLite refuses
// a statement.
package android.database;

public class SQLException extends RuntimeException {
    public SQLException(String error, Throwable cause) {
        super(error, cause);
    }
}
