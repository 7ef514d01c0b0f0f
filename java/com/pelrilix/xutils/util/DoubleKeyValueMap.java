package com.pelrilix.xutils.util;

import java.util.ArrayList;
import java.util.Collection;
import java.util.Set;
import java.util.concurrent.ConcurrentHashMap;

/**
 * A map whose values are stored under a pair of keys: the first key leads to a map of second keys
 * to values. Thread safe; like ConcurrentHashMap it takes no null keys or values.
 */
public class DoubleKeyValueMap<K1, K2, V> {
    private final ConcurrentHashMap<K1, ConcurrentHashMap<K2, V>> k1K2VMap = new ConcurrentHashMap<K1, ConcurrentHashMap<K2, V>>();

    // Under key1's lock, so that a remove of key1's last value cannot drop the map this value goes in.
    public void put(K1 key1, K2 key2, V value) {
        k1K2VMap.compute(key1, (k, k2VMap) -> {
            ConcurrentHashMap<K2, V> map = k2VMap == null ? new ConcurrentHashMap<K2, V>() : k2VMap;
            map.put(key2, value);
            return map;
        });
    }

    public Set<K1> getFirstKeys() {
        return k1K2VMap.keySet();
    }

    /** The second keys and values under key1, or null when key1 holds none. */
    public ConcurrentHashMap<K2, V> get(K1 key1) {
        return k1K2VMap.get(key1);
    }

    public V get(K1 key1, K2 key2) {
        ConcurrentHashMap<K2, V> k2VMap = k1K2VMap.get(key1);
        return k2VMap == null ? null : k2VMap.get(key2);
    }

    /** The values under key1, or null when key1 holds none. */
    public Collection<V> getAllValues(K1 key1) {
        ConcurrentHashMap<K2, V> k2VMap = k1K2VMap.get(key1);
        return k2VMap == null ? null : k2VMap.values();
    }

    public Collection<V> getAllValues() {
        ArrayList<V> values = new ArrayList<V>();
        for (ConcurrentHashMap<K2, V> k2VMap : k1K2VMap.values()) {
            values.addAll(k2VMap.values());
        }
        return values;
    }

    public boolean containsKey(K1 key1, K2 key2) {
        ConcurrentHashMap<K2, V> k2VMap = k1K2VMap.get(key1);
        return k2VMap != null && k2VMap.containsKey(key2);
    }

    public boolean containsKey(K1 key1) {
        return k1K2VMap.containsKey(key1);
    }

    /** The number of values, over all key pairs. */
    public int size() {
        int size = 0;
        for (ConcurrentHashMap<K2, V> k2VMap : k1K2VMap.values()) {
            size += k2VMap.size();
        }
        return size;
    }

    public void clear() {
        k1K2VMap.clear();
    }

    public void remove(K1 key1) {
        k1K2VMap.remove(key1);
    }

    /** Removes one value; a first key left with no values goes too. */
    public void remove(K1 key1, K2 key2) {
        k1K2VMap.computeIfPresent(key1, (k, k2VMap) -> {
            k2VMap.remove(key2);
            return k2VMap.isEmpty() ? null : k2VMap;
        });
    }
}
