package com.pelrilix.xutils.bitmap.core;

import android.graphics.Bitmap;
import com.pelrilix.xutils.BitmapUtils;
import com.pelrilix.xutils.bitmap.BitmapDisplayConfig;
import com.pelrilix.xutils.bitmap.download.Downloader;
import com.pelrilix.xutils.cache.FileNameGenerator;
import com.pelrilix.xutils.cache.MD5FileNameGenerator;
import java.io.File;
import java.io.IOException;
import java.nio.file.Files;
import java.nio.file.StandardCopyOption;
import java.util.Arrays;
import java.util.Comparator;
import java.util.Iterator;
import java.util.LinkedHashMap;
import java.util.Map;

/**
 * The memory cache (decoded bitmaps, least recently used dropped first past its size in bytes) and the disk
 * cache (the downloaded bytes, one file per uri named by the file name generator; a file's last-modified time
 * is the moment it expires, and past the disk cache size the files expiring soonest go first).
 */
public class BitmapCache {
    private static final long MAX_EXPIRY = 100L * 365 * 24 * 60 * 60 * 1000;

    private final LinkedHashMap<String, Bitmap> memory = new LinkedHashMap<String, Bitmap>(16, 0.75f, true);
    private final long memoryCacheSize;
    private long memorySize;
    private final File diskCacheDir;
    private final long diskCacheSize;
    private final Object diskLock = new Object();
    private volatile boolean memoryCacheEnabled = true;
    private volatile boolean diskCacheEnabled = true;
    private volatile FileNameGenerator fileNameGenerator = new MD5FileNameGenerator();
    private volatile long defaultExpiry = 30L * 24 * 60 * 60 * 1000;

    public BitmapCache(String diskCachePath, long memoryCacheSize, long diskCacheSize) {
        this.diskCacheDir = new File(diskCachePath);
        this.memoryCacheSize = memoryCacheSize;
        this.diskCacheSize = diskCacheSize;
    }

    public void setMemoryCacheEnabled(boolean enabled) {
        memoryCacheEnabled = enabled;
        if (!enabled) clearMemoryCache();
    }

    public void setDiskCacheEnabled(boolean enabled) {
        diskCacheEnabled = enabled;
    }

    public void setFileNameGenerator(FileNameGenerator generator) {
        fileNameGenerator = generator == null ? new MD5FileNameGenerator() : generator;
    }

    public void setDefaultExpiry(long defaultExpiry) {
        this.defaultExpiry = defaultExpiry;
    }

    private static String key(String uri, BitmapDisplayConfig config) {
        return config + "#" + uri;
    }

    public Bitmap getBitmapFromMemCache(String uri, BitmapDisplayConfig config) {
        if (!memoryCacheEnabled || uri == null) return null;
        synchronized (memory) {
            return memory.get(key(uri, config));
        }
    }

    private void addToMemory(String uri, BitmapDisplayConfig config, Bitmap bitmap) {
        long size = bitmap.getByteCount();
        if (!memoryCacheEnabled || size > memoryCacheSize) return;
        synchronized (memory) {
            Bitmap old = memory.put(key(uri, config), bitmap);
            memorySize += size - (old == null ? 0 : old.getByteCount());
            Iterator<Bitmap> eldest = memory.values().iterator();
            while (memorySize > memoryCacheSize && eldest.hasNext()) {
                memorySize -= eldest.next().getByteCount();
                eldest.remove();
            }
        }
    }

    /** The cache file of the uri, or null when there is none or it has expired (it is then deleted). */
    public File getBitmapFileFromDiskCache(String uri) {
        if (!diskCacheEnabled || uri == null) return null;
        File file = new File(diskCacheDir, fileNameGenerator.generate(uri));
        synchronized (diskLock) {
            if (!file.isFile()) return null;
            if (file.lastModified() <= System.currentTimeMillis()) {
                file.delete();
                return null;
            }
            return file;
        }
    }

    public Bitmap getBitmapFromDiskCache(String uri, BitmapDisplayConfig config) {
        File file = getBitmapFileFromDiskCache(uri);
        if (file == null) return null;
        try {
            Bitmap bitmap = BitmapDecoder.decode(Files.readAllBytes(file.toPath()), config);
            if (bitmap != null) addToMemory(uri, config, bitmap);
            return bitmap;
        } catch (IOException e) {
            return null;
        }
    }

    /** Downloads, decodes and caches the image; null when the download or the decoding fails. */
    public Bitmap downloadBitmap(String uri, BitmapDisplayConfig config, BitmapUtils.BitmapLoadTask<?> task, Downloader downloader) {
        byte[] data;
        try {
            data = downloader.download(uri, task);
        } catch (Exception e) { // a downloader's fault is a failed load
            return null;
        }
        if (data == null || task.isCancelled()) return null;
        Bitmap bitmap = BitmapDecoder.decode(data, config);
        if (bitmap == null) return null;
        if (diskCacheEnabled) addToDisk(uri, data);
        addToMemory(uri, config, bitmap);
        return bitmap;
    }

    private void addToDisk(String uri, byte[] data) {
        File file = new File(diskCacheDir, fileNameGenerator.generate(uri));
        long now = System.currentTimeMillis();
        long expiry = now + Math.max(Math.min(defaultExpiry, MAX_EXPIRY), -now);
        synchronized (diskLock) {
            try {
                diskCacheDir.mkdirs();
                File temp = new File(diskCacheDir, file.getName() + ".tmp");
                Files.write(temp.toPath(), data);
                Files.move(temp.toPath(), file.toPath(), StandardCopyOption.REPLACE_EXISTING);
                file.setLastModified(expiry);
            } catch (IOException e) {
                return; // the disk cache is an aid only: the image is shown all the same
            }
            trimDisk();
        }
    }

    private void trimDisk() {
        File[] files = diskCacheDir.listFiles(File::isFile);
        if (files == null) return;
        long size = 0;
        for (File f : files) size += f.length();
        Arrays.sort(files, Comparator.comparingLong(File::lastModified));
        for (int i = 0; size > diskCacheSize && i < files.length; i++) {
            size -= files[i].length();
            files[i].delete();
        }
    }

    public void clearMemoryCache() {
        synchronized (memory) {
            memory.clear();
            memorySize = 0;
        }
    }

    public void clearMemoryCache(String uri) {
        synchronized (memory) {
            Iterator<Map.Entry<String, Bitmap>> it = memory.entrySet().iterator();
            while (it.hasNext()) {
                Map.Entry<String, Bitmap> e = it.next();
                if (e.getKey().substring(e.getKey().indexOf('#') + 1).equals(uri)) {
                    memorySize -= e.getValue().getByteCount();
                    it.remove();
                }
            }
        }
    }

    public void clearDiskCache() {
        synchronized (diskLock) {
            File[] files = diskCacheDir.listFiles(File::isFile);
            if (files != null) for (File f : files) f.delete();
        }
    }

    public void clearDiskCache(String uri) {
        synchronized (diskLock) {
            new File(diskCacheDir, fileNameGenerator.generate(uri)).delete();
        }
    }

    /** Deletes expired files and brings the disk cache within its size. */
    public void flush() {
        synchronized (diskLock) {
            File[] files = diskCacheDir.listFiles(File::isFile);
            long now = System.currentTimeMillis();
            if (files != null) for (File f : files) if (f.lastModified() <= now) f.delete();
            trimDisk();
        }
    }

    /** Flushes the disk cache and lets go of the bitmaps held in memory. */
    public void close() {
        flush();
        clearMemoryCache();
    }
}
