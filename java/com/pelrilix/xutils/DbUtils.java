package com.pelrilix.xutils;

import android.content.Context;
import android.database.Cursor;
import android.database.sqlite.SQLiteDatabase;
import com.pelrilix.xutils.db.sqlite.CursorUtils;
import com.pelrilix.xutils.db.sqlite.DbModelSelector;
import com.pelrilix.xutils.db.sqlite.Selector;
import com.pelrilix.xutils.db.sqlite.SqlInfo;
import com.pelrilix.xutils.db.sqlite.SqlInfoBuilder;
import com.pelrilix.xutils.db.sqlite.WhereBuilder;
import com.pelrilix.xutils.db.table.DbModel;
import com.pelrilix.xutils.db.table.Table;
import com.pelrilix.xutils.db.table.TableUtils;
import java.io.File;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.logging.Logger;

/**
 * An SQLite database of entities: one instance per database file. Tables are made from the entity
 * classes on first use; every value reaches SQLite as a bind argument.
 */
public class DbUtils {

    private static final HashMap<String, DbUtils> daoMap = new HashMap<String, DbUtils>();
    private static final Logger LOG = Logger.getLogger(DbUtils.class.getName());

    private DaoConfig daoConfig;
    private final SQLiteDatabase database;
    private boolean debug = false;
    private boolean allowTransaction = false;

    private DbUtils(DaoConfig config, File file) {
        this.daoConfig = config;
        this.database = SQLiteDatabase.openOrCreateDatabase(file, null);
    }

    public static DbUtils create(Context context) {
        return create(new DaoConfig(context));
    }

    public static DbUtils create(Context context, String dbName) {
        DaoConfig config = new DaoConfig(context);
        config.setDbName(dbName);
        return create(config);
    }

    public static DbUtils create(Context context, String dbDir, String dbName) {
        DaoConfig config = new DaoConfig(context);
        config.setDbDir(dbDir);
        config.setDbName(dbName);
        return create(config);
    }

    public static DbUtils create(Context context, String dbName, int dbVersion, DbUpgradeListener dbUpgradeListener) {
        return create(context, null, dbName, dbVersion, dbUpgradeListener);
    }

    public static DbUtils create(Context context, String dbDir, String dbName, int dbVersion, DbUpgradeListener dbUpgradeListener) {
        DaoConfig config = new DaoConfig(context);
        config.setDbDir(dbDir);
        config.setDbName(dbName);
        config.setDbVersion(dbVersion);
        config.setDbUpgradeListener(dbUpgradeListener);
        return create(config);
    }

    /**
     * Opens (or makes) the database the config names: dbName in dbDir, or in the context's database
     * folder when there is no dbDir. An existing database of a lower version is brought to the config's
     * version, calling its upgrade listener first.
     */
    public static synchronized DbUtils create(DaoConfig daoConfig) {
        String dbName = daoConfig.getDbName();
        if (dbName == null || dbName.trim().isEmpty()) {
            throw new IllegalArgumentException("the database needs a name");
        }
        String dbDir = daoConfig.getDbDir();
        File file;
        if (dbDir != null && !dbDir.trim().isEmpty()) {
            file = new File(dbDir, dbName);
        } else {
            Context context = daoConfig.getContext();
            if (context == null) {
                throw new IllegalArgumentException("the database needs a context or a folder");
            }
            file = context.getDatabasePath(dbName);
        }
        File dir = file.getAbsoluteFile().getParentFile();
        if (dir != null && !dir.isDirectory() && !dir.mkdirs()) {
            throw new IllegalStateException("cannot make the folder " + dir);
        }
        String key = file.getAbsolutePath();
        DbUtils dao = daoMap.get(key);
        if (dao == null) {
            dao = new DbUtils(daoConfig, file.getAbsoluteFile());
            daoMap.put(key, dao);
        } else {
            dao.daoConfig = daoConfig;
        }
        dao.upgrade(daoConfig.getDbVersion(), daoConfig.getDbUpgradeListener());
        return dao;
    }

    private void upgrade(int newVersion, DbUpgradeListener listener) {
        int oldVersion = database.getVersion();
        if (newVersion <= oldVersion) {
            return;
        }
        database.beginTransaction();
        try {
            if (oldVersion != 0 && listener != null) {
                listener.onUpgrade(this, oldVersion, newVersion);
            }
            database.setVersion(newVersion);
            database.setTransactionSuccessful();
        } catch (Throwable t) {
            Table.remove(this, (String) null);
            throw t;
        } finally {
            database.endTransaction();
        }
    }

    public DaoConfig getDaoConfig() {
        return daoConfig;
    }

    public SQLiteDatabase getDatabase() {
        return database;
    }

    /** Logs each SQL statement run when true. */
    public DbUtils configDebug(boolean debug) {
        this.debug = debug;
        return this;
    }

    /** Runs the writes of many entities in one transaction when true. */
    public DbUtils configAllowTransaction(boolean allowTransaction) {
        this.allowTransaction = allowTransaction;
        return this;
    }

    public synchronized void close() {
        synchronized (DbUtils.class) {
            daoMap.values().remove(this);
        }
        Table.remove(this, (String) null);
        database.close();
    }

    // ---- transactions ----

    private void beginTransaction() {
        if (allowTransaction) {
            database.beginTransaction();
        }
    }

    private void setTransactionSuccessful() {
        if (allowTransaction) {
            database.setTransactionSuccessful();
        }
    }

    private void endTransaction() {
        if (allowTransaction) {
            database.endTransaction();
        }
    }

    private interface EntityAction {
        void run(Object entity);
    }

    private void forEach(List<?> entities, EntityAction action) {
        if (entities == null || entities.isEmpty()) {
            return;
        }
        beginTransaction();
        try {
            for (Object entity : entities) {
                action.run(entity);
            }
            setTransactionSuccessful();
        } catch (Throwable t) {
            Table.remove(this, (String) null);
            throw t;
        } finally {
            endTransaction();
        }
    }

    // ---- store ----

    public void save(Object entity) {
        createTableIfNotExist(entity.getClass());
        execNonQuery(SqlInfoBuilder.buildInsertSqlInfo(this, entity));
    }

    public void saveAll(List<?> entities) {
        forEach(entities, this::save);
    }

    /** Inserts the entity and writes the id SQLite made into it; true once the row is in. */
    public boolean saveBindingId(Object entity) {
        createTableIfNotExist(entity.getClass());
        Table table = Table.get(this, entity.getClass());
        synchronized (database) {
            execNonQuery(SqlInfoBuilder.buildInsertSqlInfo(this, entity));
            if (table.id.isAutoIncrement()) {
                long id = lastInsertRowId();
                if (id <= 0) {
                    return false;
                }
                table.id.setAutoIncrementId(entity, id);
            }
        }
        return true;
    }

    private long lastInsertRowId() {
        Cursor cursor = execQuery("SELECT last_insert_rowid()");
        try {
            return cursor.moveToFirst() ? cursor.getLong(0) : -1;
        } finally {
            cursor.close();
        }
    }

    public void saveBindingIdAll(List<?> entities) {
        forEach(entities, this::saveBindingId);
    }

    /** Saves an entity without an id (binding the new one), else replaces the row with its id. */
    public void saveOrUpdate(Object entity) {
        createTableIfNotExist(entity.getClass());
        if (Table.get(this, entity.getClass()).id.isEmpty(entity)) {
            saveBindingId(entity);
        } else {
            execNonQuery(SqlInfoBuilder.buildReplaceSqlInfo(this, entity));
        }
    }

    public void saveOrUpdateAll(List<?> entities) {
        forEach(entities, this::saveOrUpdate);
    }

    public void replace(Object entity) {
        createTableIfNotExist(entity.getClass());
        execNonQuery(SqlInfoBuilder.buildReplaceSqlInfo(this, entity));
    }

    public void replaceAll(List<?> entities) {
        forEach(entities, this::replace);
    }

    // ---- change and remove ----

    public void update(Object entity, String... updateColumnNames) {
        if (tableIsExist(entity.getClass())) {
            execNonQuery(SqlInfoBuilder.buildUpdateSqlInfo(this, entity, updateColumnNames));
        }
    }

    public void update(Object entity, WhereBuilder whereBuilder, String... updateColumnNames) {
        if (tableIsExist(entity.getClass())) {
            execNonQuery(SqlInfoBuilder.buildUpdateSqlInfo(this, entity, whereBuilder, updateColumnNames));
        }
    }

    public void updateAll(List<?> entities, String... updateColumnNames) {
        forEach(entities, entity -> update(entity, updateColumnNames));
    }

    public void updateAll(List<?> entities, WhereBuilder whereBuilder, String... updateColumnNames) {
        forEach(entities, entity -> update(entity, whereBuilder, updateColumnNames));
    }

    public void delete(Object entity) {
        if (tableIsExist(entity.getClass())) {
            execNonQuery(SqlInfoBuilder.buildDeleteSqlInfo(this, entity));
        }
    }

    public void deleteById(Class<?> entityType, Object idValue) {
        if (tableIsExist(entityType)) {
            execNonQuery(SqlInfoBuilder.buildDeleteSqlInfo(this, entityType, idValue));
        }
    }

    public void deleteAll(List<?> entities) {
        forEach(entities, this::delete);
    }

    public void deleteAll(Class<?> entityType) {
        delete(entityType, null);
    }

    /** Deletes the rows the condition matches (all rows when it is null). */
    public void delete(Class<?> entityType, WhereBuilder whereBuilder) {
        if (tableIsExist(entityType)) {
            execNonQuery(SqlInfoBuilder.buildDeleteSqlInfo(this, entityType, whereBuilder));
        }
    }

    // ---- find ----

    @SuppressWarnings("unchecked")
    public <T> T findById(Class<T> entityType, Object idValue) {
        if (idValue == null || !tableIsExist(entityType)) {
            return null;
        }
        String idColumn = Table.get(this, entityType).id.getColumnName();
        return (T) findFirst(Selector.from(entityType).where(SqlInfoBuilder.quote(idColumn), "=", idValue));
    }

    /** The first entity the selector finds, or null; the selector keeps limit 1. */
    public <T> T findFirst(Selector selector) {
        List<T> found = findAll(selector.limit(1));
        return found.isEmpty() ? null : found.get(0);
    }

    public <T> T findFirst(Class<T> entityType) {
        return findFirst(Selector.from(entityType));
    }

    @SuppressWarnings("unchecked")
    public <T> List<T> findAll(Selector selector) {
        List<T> found = new ArrayList<T>();
        if (!tableIsExist(selector.getEntityType())) {
            return found;
        }
        long seq = CursorUtils.FindCacheSequence.getSeq();
        Cursor cursor = execQuery(selector.toSqlInfo());
        try {
            while (cursor.moveToNext()) {
                found.add((T) CursorUtils.getEntity(this, cursor, selector.getEntityType(), seq));
            }
        } finally {
            cursor.close();
        }
        return found;
    }

    public <T> List<T> findAll(Class<T> entityType) {
        return findAll(Selector.from(entityType));
    }

    /** How many entities the selector finds (after its limit and offset). */
    public long count(Selector selector) {
        if (!tableIsExist(selector.getEntityType())) {
            return 0;
        }
        SqlInfo query = selector.toSqlInfo();
        query.setSql("SELECT COUNT(*) AS count FROM (" + query.getSql() + ")");
        DbModel model = findDbModelFirst(query);
        return model == null ? 0 : model.getLong("count");
    }

    public long count(Class<?> entityType) {
        return count(Selector.from(entityType));
    }

    public DbModel findDbModelFirst(SqlInfo sqlInfo) {
        Cursor cursor = execQuery(sqlInfo);
        try {
            return cursor.moveToFirst() ? CursorUtils.getDbModel(cursor) : null;
        } finally {
            cursor.close();
        }
    }

    /** The first row the selector finds, or null; the selector keeps limit 1. */
    public DbModel findDbModelFirst(DbModelSelector selector) {
        if (!tableIsExist(selector.getEntityType())) {
            return null;
        }
        return findDbModelFirst(selector.limit(1).toSqlInfo());
    }

    public List<DbModel> findDbModelAll(SqlInfo sqlInfo) {
        List<DbModel> models = new ArrayList<DbModel>();
        Cursor cursor = execQuery(sqlInfo);
        try {
            while (cursor.moveToNext()) {
                models.add(CursorUtils.getDbModel(cursor));
            }
        } finally {
            cursor.close();
        }
        return models;
    }

    public List<DbModel> findDbModelAll(DbModelSelector selector) {
        if (!tableIsExist(selector.getEntityType())) {
            return new ArrayList<DbModel>();
        }
        return findDbModelAll(selector.toSqlInfo());
    }

    // ---- tables ----

    public void createTableIfNotExist(Class<?> entityType) {
        if (tableIsExist(entityType)) {
            return;
        }
        execNonQuery(SqlInfoBuilder.buildCreateTableSqlInfo(this, entityType));
        String execAfterTableCreated = TableUtils.getExecAfterTableCreated(entityType);
        if (execAfterTableCreated != null) {
            execNonQuery(execAfterTableCreated);
        }
        Table.get(this, entityType).setCheckedDatabase(true);
    }

    public boolean tableIsExist(Class<?> entityType) {
        Table table = Table.get(this, entityType);
        if (table.isCheckedDatabase()) {
            return true;
        }
        DbModel model = findDbModelFirst(new SqlInfo(
                "SELECT COUNT(*) AS count FROM sqlite_master WHERE type = 'table' AND name = ?", table.tableName));
        boolean exists = model != null && model.getLong("count") > 0;
        table.setCheckedDatabase(exists);
        return exists;
    }

    public void dropTable(Class<?> entityType) {
        Table table = Table.get(this, entityType);
        execNonQuery("DROP TABLE IF EXISTS " + SqlInfoBuilder.quote(table.tableName));
    }

    /** Drops every table of the database. */
    public void dropDb() {
        List<DbModel> tables = findDbModelAll(new SqlInfo(
                "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\'"));
        for (DbModel model : tables) {
            execNonQuery("DROP TABLE IF EXISTS " + SqlInfoBuilder.quote(model.getString("name")));
        }
        Table.remove(this, (String) null);
    }

    // ---- SQL ----

    public void execNonQuery(SqlInfo sqlInfo) {
        debugSql(sqlInfo.toString());
        database.execSQL(sqlInfo.getSql(), sqlInfo.getBindArgsAsArray());
    }

    /** Runs the SQL as given; it may drop or make tables, so what is known of them is forgotten. */
    public void execNonQuery(String sql) {
        debugSql(sql);
        database.execSQL(sql);
        Table.remove(this, (String) null);
    }

    public Cursor execQuery(SqlInfo sqlInfo) {
        debugSql(sqlInfo.toString());
        return database.rawQuery(sqlInfo.getSql(), sqlInfo.getBindArgsAsStrArray());
    }

    /** Runs the query as given. */
    public Cursor execQuery(String sql) {
        debugSql(sql);
        return database.rawQuery(sql, null);
    }

    private void debugSql(String sql) {
        if (debug) {
            LOG.info(sql);
        }
    }

    /** Called when a database is opened with a higher version than the one it has. */
    public interface DbUpgradeListener {
        void onUpgrade(DbUtils db, int oldVersion, int newVersion);
    }

    /** Where a database lies (dbName, in dbDir or the context's database folder), its version and upgrade. */
    public static class DaoConfig {
        private Context context;
        private String dbName = "pelrilix.db";
        private int dbVersion = 1;
        private DbUpgradeListener dbUpgradeListener;
        private String dbDir;

        public DaoConfig(Context context) {
            this.context = context;
        }

        public Context getContext() {
            return context;
        }

        public String getDbName() {
            return dbName;
        }

        public void setDbName(String dbName) {
            if (dbName != null && !dbName.trim().isEmpty()) {
                this.dbName = dbName;
            }
        }

        public int getDbVersion() {
            return dbVersion;
        }

        public void setDbVersion(int dbVersion) {
            this.dbVersion = dbVersion;
        }

        public DbUpgradeListener getDbUpgradeListener() {
            return dbUpgradeListener;
        }

        public void setDbUpgradeListener(DbUpgradeListener dbUpgradeListener) {
            this.dbUpgradeListener = dbUpgradeListener;
        }

        public String getDbDir() {
            return dbDir;
        }

        public void setDbDir(String dbDir) {
            this.dbDir = dbDir;
        }
    }
}
