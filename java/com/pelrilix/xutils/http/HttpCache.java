package com.pelrilix.xutils.http;

import java.util.Iterator;
import java.util.LinkedHashMap;
import java.util.Map;

/**
 * Response texts by request URL, each kept until its expiry. The texts together hold at most the cache
 * size in characters; the least recently used go first.
 */
public final class HttpCache {

    private static final int DEFAULT_CACHE_SIZE = 100 * 1024;
    private static final long DEFAULT_EXPIRY_TIME = 60 * 1000;

    private static final class Entry {
        final String text;
        final long expiresAt;

        Entry(String text, long expiresAt) {
            this.text = text;
            this.expiresAt = expiresAt;
        }
    }

    private final LinkedHashMap<String, Entry> entries = new LinkedHashMap<String, Entry>(16, 0.75f, true);
    private int cacheSize = DEFAULT_CACHE_SIZE;
    private int size;
    private long defaultExpiryTime = DEFAULT_EXPIRY_TIME;

    public HttpCache() {
    }

    /** Only GET responses are cached. */
    public boolean isEnabled(String method) {
        return "GET".equals(method);
    }

    public synchronized void setCacheSize(int cacheSize) {
        this.cacheSize = cacheSize;
        trim();
    }

    public synchronized long getDefaultExpiryTime() {
        return defaultExpiryTime;
    }

    public synchronized void setDefaultExpiryTime(long defaultExpiryTime) {
        this.defaultExpiryTime = defaultExpiryTime;
    }

    /** Keeps the text for expiry milliseconds; an expiry of zero or less keeps nothing. */
    public synchronized void put(String url, String text, long expiry) {
        if (url == null || text == null || expiry <= 0) {
            return;
        }
        remove(url);
        if (text.length() > cacheSize) {
            return;
        }
        long now = System.currentTimeMillis();
        long expiresAt = expiry > Long.MAX_VALUE - now ? Long.MAX_VALUE : now + expiry;
        entries.put(url, new Entry(text, expiresAt));
        size += text.length();
        trim();
    }

    /** The text kept for the URL, or null when there is none or it has expired. */
    public synchronized String get(String url) {
        Entry entry = entries.get(url);
        if (entry == null) {
            return null;
        }
        if (System.currentTimeMillis() >= entry.expiresAt) {
            remove(url);
            return null;
        }
        return entry.text;
    }

    public synchronized void clear() {
        entries.clear();
        size = 0;
    }

    private void remove(String url) {
        Entry old = entries.remove(url);
        if (old != null) {
            size -= old.text.length();
        }
    }

    private void trim() {
        Iterator<Map.Entry<String, Entry>> it = entries.entrySet().iterator();
        while (size > cacheSize && it.hasNext()) {
            size -= it.next().getValue().text.length();
            it.remove();
        }
    }
}
