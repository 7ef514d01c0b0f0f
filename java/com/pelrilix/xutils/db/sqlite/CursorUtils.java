package com.pelrilix.xutils.db.sqlite;

import android.database.Cursor;
import com.pelrilix.xutils.DbUtils;
import com.pelrilix.xutils.db.table.Column;
import com.pelrilix.xutils.db.table.DbModel;
import com.pelrilix.xutils.db.table.Finder;
import com.pelrilix.xutils.db.table.Table;
import java.lang.reflect.Constructor;
import java.util.HashMap;

/** Turns the cursor's current row into an entity or a DbModel. */
public class CursorUtils {

    /**
     * Makes an entity of the type from the row: its id and stored columns, then its foreign and finder
     * fields. Within one find (one findCacheSequence) an entity met again is the same object, so related
     * entities that refer to each other end.
     */
    @SuppressWarnings("unchecked")
    public static <T> T getEntity(DbUtils db, Cursor cursor, Class<T> entityType, long findCacheSequence) {
        if (db == null || cursor == null) {
            return null;
        }
        Table table = Table.get(db, entityType);
        int idIndex = cursor.getColumnIndex(table.id.getColumnName());
        String cacheKey = idIndex < 0 || cursor.isNull(idIndex) ? null : entityType.getName() + "#" + cursor.getString(idIndex);
        T entity = cacheKey == null ? null : (T) EntityTempCache.get(findCacheSequence, cacheKey);
        if (entity != null) {
            return entity;
        }
        try {
            Constructor<T> constructor = entityType.getDeclaredConstructor();
            constructor.setAccessible(true);
            entity = constructor.newInstance();
        } catch (ReflectiveOperationException e) {
            throw new IllegalArgumentException(entityType.getName() + " cannot be made without arguments", e);
        }
        if (cacheKey != null) {
            EntityTempCache.put(findCacheSequence, cacheKey, entity);
        }
        for (int i = 0; i < cursor.getColumnCount(); i++) {
            String name = cursor.getColumnName(i);
            Column column = name.equals(table.id.getColumnName()) ? table.id : table.columnMap.get(name);
            if (column != null) {
                column.setValue2Entity(entity, cursor, i, findCacheSequence);
            }
        }
        for (Finder finder : table.finderMap.values()) {
            finder.setValue2Entity(entity, null, 0, findCacheSequence);
        }
        return entity;
    }

    /** The row's values as text, by column name (or alias). */
    public static DbModel getDbModel(Cursor cursor) {
        if (cursor == null) {
            return null;
        }
        DbModel model = new DbModel();
        for (int i = 0; i < cursor.getColumnCount(); i++) {
            model.add(cursor.getColumnName(i), cursor.getString(i));
        }
        return model;
    }

    /** Hands out the sequence number of each find, which keys the entities met during that find. */
    public static class FindCacheSequence {
        private static long seq = 0;

        private FindCacheSequence() {
        }

        /** A new sequence number, one more than the last. */
        public static synchronized long getSeq() {
            return ++seq;
        }
    }

    // The entities made during this thread's latest find, dropped when one with another sequence starts.
    private static final class EntityTempCache {
        private static final ThreadLocal<EntityTempCache> current = ThreadLocal.withInitial(EntityTempCache::new);
        private final HashMap<String, Object> cache = new HashMap<String, Object>();
        private long seq = 0;

        static Object get(long findCacheSequence, String key) {
            EntityTempCache c = current.get();
            return findCacheSequence == c.seq ? c.cache.get(key) : null;
        }

        static void put(long findCacheSequence, String key, Object entity) {
            EntityTempCache c = current.get();
            if (findCacheSequence != c.seq) {
                c.cache.clear();
                c.seq = findCacheSequence;
            }
            c.cache.put(key, entity);
        }
    }
}
