// Stand-in for android.database.Cursor: the members the library, its converters and a caller of
// DbUtils.execQuery use to walk the rows of a query.
package android.database;

public interface Cursor {
    int getCount();

    int getColumnCount();

    int getColumnIndex(String columnName);

    String getColumnName(int columnIndex);

    boolean moveToFirst();

    boolean moveToNext();

    boolean isNull(int columnIndex);

    String getString(int columnIndex);

    short getShort(int columnIndex);

    int getInt(int columnIndex);

    long getLong(int columnIndex);

    float getFloat(int columnIndex);

    double getDouble(int columnIndex);

    void close();
}
