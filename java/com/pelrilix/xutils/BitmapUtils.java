package com.pelrilix.xutils;

import android.content.Context;
import android.graphics.Bitmap;
import android.graphics.drawable.BitmapDrawable;
import android.graphics.drawable.Drawable;
import android.view.View;
import android.view.animation.Animation;
import com.pelrilix.xutils.bitmap.BitmapDisplayConfig;
import com.pelrilix.xutils.bitmap.callback.BitmapLoadCallBack;
import com.pelrilix.xutils.bitmap.callback.DefaultBitmapLoadCallBack;
import com.pelrilix.xutils.bitmap.core.BitmapCache;
import com.pelrilix.xutils.bitmap.core.BitmapSize;
import com.pelrilix.xutils.bitmap.download.DefaultDownloader;
import com.pelrilix.xutils.bitmap.download.Downloader;
import com.pelrilix.xutils.cache.FileNameGenerator;
import com.pelrilix.xutils.task.PriorityAsyncTask;
import com.pelrilix.xutils.task.PriorityExecutor;
import com.pelrilix.xutils.task.TaskHandler;
import com.pelrilix.xutils.util.OtherUtils;
import java.io.File;
import java.lang.ref.WeakReference;
import java.util.ArrayList;
import java.util.Collections;
import java.util.List;
import java.util.Map;
import java.util.WeakHashMap;

/**
 * Shows images from http(s) URLs and file paths in views: decoded in the background on a thread pool,
 * scaled down to the display config's max size, kept in a memory and a disk cache, and set on the view on
 * the main thread. Configure the defaults before calling display.
 */
public class BitmapUtils implements TaskHandler {
    private static final int DEFAULT_THREAD_POOL_SIZE = 5;
    private static final int DEFAULT_DISK_CACHE_SIZE = 50 * 1024 * 1024;
    private static final int DEFAULT_TIMEOUT = 15 * 1000;

    private final Context context;
    private final BitmapCache cache;
    private final PriorityExecutor executor = new PriorityExecutor(DEFAULT_THREAD_POOL_SIZE);
    /** The task loading into each container; a task only touches its container while it is the one here. */
    private final Map<View, BitmapLoadTask<?>> containerTasks = Collections.synchronizedMap(new WeakHashMap<View, BitmapLoadTask<?>>());
    private final Object pauseTaskLock = new Object();
    private volatile boolean pauseTask;
    private volatile boolean cancelAllTask;
    private volatile BitmapDisplayConfig defaultDisplayConfig = new BitmapDisplayConfig();
    private volatile Downloader downloader = new DefaultDownloader();
    private volatile int connectTimeout = DEFAULT_TIMEOUT;
    private volatile int readTimeout = DEFAULT_TIMEOUT;

    public BitmapUtils(Context context) {
        this(context, null);
    }

    public BitmapUtils(Context context, String diskCachePath) {
        this(context, diskCachePath, (int) Math.min(Runtime.getRuntime().maxMemory() / 8, Integer.MAX_VALUE));
    }

    public BitmapUtils(Context context, String diskCachePath, int memoryCacheSize) {
        this(context, diskCachePath, memoryCacheSize, DEFAULT_DISK_CACHE_SIZE);
    }

    public BitmapUtils(Context context, String diskCachePath, int memoryCacheSize, int diskCacheSize) {
        if (context == null) throw new IllegalArgumentException("context may not be null");
        this.context = context;
        if (diskCachePath == null || diskCachePath.isEmpty()) diskCachePath = OtherUtils.getDiskCacheDir(context, "xBitmapCache");
        cache = new BitmapCache(diskCachePath, memoryCacheSize, diskCacheSize);
        applyTimeouts(downloader);
    }

    public BitmapUtils(Context context, String diskCachePath, float memoryCachePercent) {
        this(context, diskCachePath, memoryCacheSize(memoryCachePercent));
    }

    public BitmapUtils(Context context, String diskCachePath, float memoryCachePercent, int diskCacheSize) {
        this(context, diskCachePath, memoryCacheSize(memoryCachePercent), diskCacheSize);
    }

    /** The share of the memory the JVM may use, as bytes; the share is more than 0 and at most 1. */
    private static int memoryCacheSize(float percent) {
        if (!(percent > 0 && percent <= 1)) throw new IllegalArgumentException("memoryCachePercent must be in (0, 1]: " + percent);
        return (int) Math.min(Runtime.getRuntime().maxMemory() * (double) percent, Integer.MAX_VALUE);
    }

    private void applyTimeouts(Downloader d) {
        d.setDefaultConnectTimeout(connectTimeout);
        d.setDefaultReadTimeout(readTimeout);
    }

    // ---- defaults ----

    public BitmapUtils configDefaultLoadingImage(Drawable drawable) {
        defaultDisplayConfig.setLoadingDrawable(drawable);
        return this;
    }

    public BitmapUtils configDefaultLoadingImage(int resId) {
        return configDefaultLoadingImage(context.getResources().getDrawable(resId));
    }

    public BitmapUtils configDefaultLoadingImage(Bitmap bitmap) {
        return configDefaultLoadingImage(new BitmapDrawable(bitmap));
    }

    public BitmapUtils configDefaultLoadFailedImage(Drawable drawable) {
        defaultDisplayConfig.setLoadFailedDrawable(drawable);
        return this;
    }

    public BitmapUtils configDefaultLoadFailedImage(int resId) {
        return configDefaultLoadFailedImage(context.getResources().getDrawable(resId));
    }

    public BitmapUtils configDefaultLoadFailedImage(Bitmap bitmap) {
        return configDefaultLoadFailedImage(new BitmapDrawable(bitmap));
    }

    public BitmapUtils configDefaultBitmapMaxSize(int maxWidth, int maxHeight) {
        return configDefaultBitmapMaxSize(new BitmapSize(maxWidth, maxHeight));
    }

    public BitmapUtils configDefaultBitmapMaxSize(BitmapSize maxSize) {
        defaultDisplayConfig.setBitmapMaxSize(maxSize);
        return this;
    }

    public BitmapUtils configDefaultImageLoadAnimation(Animation animation) {
        defaultDisplayConfig.setAnimation(animation);
        return this;
    }

    public BitmapUtils configDefaultAutoRotation(boolean autoRotation) {
        defaultDisplayConfig.setAutoRotation(autoRotation);
        return this;
    }

    public BitmapUtils configDefaultShowOriginal(boolean showOriginal) {
        defaultDisplayConfig.setShowOriginal(showOriginal);
        return this;
    }

    public BitmapUtils configDefaultBitmapConfig(Bitmap.Config config) {
        defaultDisplayConfig.setBitmapConfig(config);
        return this;
    }

    public BitmapUtils configDefaultDisplayConfig(BitmapDisplayConfig displayConfig) {
        defaultDisplayConfig = displayConfig == null ? new BitmapDisplayConfig() : displayConfig;
        return this;
    }

    public BitmapUtils configDownloader(Downloader downloader) {
        Downloader d = downloader == null ? new DefaultDownloader() : downloader;
        applyTimeouts(d);
        this.downloader = d;
        return this;
    }

    public BitmapUtils configDefaultConnectTimeout(int connectTimeout) {
        this.connectTimeout = connectTimeout;
        applyTimeouts(downloader);
        return this;
    }

    public BitmapUtils configDefaultReadTimeout(int readTimeout) {
        this.readTimeout = readTimeout;
        applyTimeouts(downloader);
        return this;
    }

    /** How long, in milliseconds, a downloaded image stays in the disk cache. */
    public BitmapUtils configDefaultCacheExpiry(long defaultExpiry) {
        cache.setDefaultExpiry(defaultExpiry);
        return this;
    }

    public BitmapUtils configThreadPoolSize(int threadPoolSize) {
        if (threadPoolSize > 0) executor.setPoolSize(threadPoolSize);
        return this;
    }

    public BitmapUtils configMemoryCacheEnabled(boolean enabled) {
        cache.setMemoryCacheEnabled(enabled);
        return this;
    }

    public BitmapUtils configDiskCacheEnabled(boolean enabled) {
        cache.setDiskCacheEnabled(enabled);
        return this;
    }

    public BitmapUtils configDiskCacheFileNameGenerator(FileNameGenerator fileNameGenerator) {
        cache.setFileNameGenerator(fileNameGenerator);
        return this;
    }

    // ---- display ----

    public <T extends View> void display(T container, String uri) {
        display(container, uri, null, null);
    }

    public <T extends View> void display(T container, String uri, BitmapDisplayConfig displayConfig) {
        display(container, uri, displayConfig, null);
    }

    public <T extends View> void display(T container, String uri, BitmapLoadCallBack<T> callBack) {
        display(container, uri, null, callBack);
    }

    /**
     * Shows the image of uri in container: at once from the memory cache, else the loading image now and
     * the image once a background task has it from the disk cache or the downloader. Once cancelled,
     * this does nothing.
     */
    public <T extends View> void display(T container, String uri, BitmapDisplayConfig displayConfig, BitmapLoadCallBack<T> callBack) {
        if (container == null || cancelAllTask) return;
        if (callBack == null) callBack = new DefaultBitmapLoadCallBack<T>();
        if (displayConfig == null) displayConfig = defaultDisplayConfig;
        container.clearAnimation();
        BitmapLoadTask<?> old = containerTasks.get(container);
        if (uri == null || uri.isEmpty()) {
            if (old != null) old.cancel(true);
            callBack.onLoadFailed(container, uri, displayConfig.getLoadFailedDrawable());
            return;
        }
        Bitmap bitmap = cache.getBitmapFromMemCache(uri, displayConfig);
        if (old != null && (bitmap != null || old.isCancelled() || !uri.equals(old.uri))) {
            old.cancel(true);
            containerTasks.remove(container, old);
            old = null;
        }
        if (bitmap != null) {
            callBack.onLoadCompleted(container, uri, bitmap, displayConfig);
        } else if (old == null) {
            BitmapLoadTask<T> task = new BitmapLoadTask<T>(container, uri, displayConfig, callBack);
            containerTasks.put(container, task);
            callBack.setDrawable(container, displayConfig.getLoadingDrawable());
            task.executeOnExecutor(executor);
        }
    }

    // ---- caches ----

    public Bitmap getBitmapFromMemCache(String uri, BitmapDisplayConfig config) {
        return cache.getBitmapFromMemCache(uri, config == null ? defaultDisplayConfig : config);
    }

    public File getBitmapFileFromDiskCache(String uri) {
        return cache.getBitmapFileFromDiskCache(uri);
    }

    public void clearCache() {
        cache.clearMemoryCache();
        cache.clearDiskCache();
    }

    public void clearMemoryCache() {
        cache.clearMemoryCache();
    }

    public void clearDiskCache() {
        cache.clearDiskCache();
    }

    public void clearCache(String uri) {
        cache.clearMemoryCache(uri);
        cache.clearDiskCache(uri);
    }

    public void clearMemoryCache(String uri) {
        cache.clearMemoryCache(uri);
    }

    public void clearDiskCache(String uri) {
        cache.clearDiskCache(uri);
    }

    public void flushCache() {
        cache.flush();
    }

    public void closeCache() {
        cache.close();
    }

    // ---- TaskHandler: pause, resume and cancel every task of this BitmapUtils ----

    @Override
    public boolean supportPause() {
        return true;
    }

    @Override
    public boolean supportResume() {
        return true;
    }

    @Override
    public boolean supportCancel() {
        return true;
    }

    /** Tasks not yet past their start wait until resume (or cancel). */
    @Override
    public void pause() {
        pauseTask = true;
    }

    @Override
    public void resume() {
        pauseTask = false;
        synchronized (pauseTaskLock) {
            pauseTaskLock.notifyAll();
        }
    }

    /** Cancels every pending task for good: their callbacks are not told, and later displays do nothing. */
    @Override
    public void cancel() {
        cancelAllTask = true;
        List<BitmapLoadTask<?>> tasks;
        synchronized (containerTasks) {
            tasks = new ArrayList<BitmapLoadTask<?>>(containerTasks.values());
        }
        for (BitmapLoadTask<?> task : tasks) task.cancel(true);
        synchronized (pauseTaskLock) {
            pauseTaskLock.notifyAll();
        }
    }

    @Override
    public boolean isPaused() {
        return pauseTask;
    }

    @Override
    public boolean isCancelled() {
        return cancelAllTask;
    }

    /** Loads one image for one container in the background and hands it to the callback on the main thread. */
    public class BitmapLoadTask<T extends View> extends PriorityAsyncTask<Object, Object, Bitmap> {
        private final String uri;
        private final WeakReference<T> containerReference;
        private final BitmapLoadCallBack<T> callBack;
        private final BitmapDisplayConfig displayConfig;

        public BitmapLoadTask(T container, String uri, BitmapDisplayConfig config, BitmapLoadCallBack<T> callBack) {
            if (container == null || uri == null || config == null || callBack == null) {
                throw new IllegalArgumentException("args may not be null");
            }
            this.containerReference = new WeakReference<T>(container);
            this.callBack = callBack;
            this.uri = uri;
            this.displayConfig = config;
        }

        @Override
        protected Bitmap doInBackground(Object... params) {
            synchronized (pauseTaskLock) {
                while (pauseTask && !cancelAllTask && !isCancelled()) {
                    try {
                        pauseTaskLock.wait();
                    } catch (InterruptedException e) {
                        // look again at why it waits
                    }
                }
            }
            if (cancelAllTask || isCancelled() || getTargetContainer() == null) return null;
            Bitmap bitmap = cache.getBitmapFromDiskCache(uri, displayConfig);
            if (bitmap == null && !isCancelled() && getTargetContainer() != null) {
                bitmap = cache.downloadBitmap(uri, displayConfig, this, downloader);
            }
            return bitmap;
        }

        /** Called by a downloader: bytes read so far of total, handed to the callback on the main thread. */
        public void updateProgress(long total, long current) {
            publishProgress(total, current);
        }

        @Override
        protected void onProgressUpdate(Object... values) {
            T container = getTargetContainer();
            if (container != null && values.length == 2) {
                callBack.onLoading(container, uri, displayConfig, (Long) values[0], (Long) values[1]);
            }
        }

        @Override
        protected void onPostExecute(Bitmap bitmap) {
            T container = getTargetContainer();
            if (container == null) return;
            containerTasks.remove(container, this);
            if (cancelAllTask) return;
            if (bitmap != null) {
                callBack.onLoadCompleted(container, uri, bitmap, displayConfig);
            } else {
                callBack.onLoadFailed(container, uri, displayConfig.getLoadFailedDrawable());
            }
        }

        @Override
        protected void onCancelled(Bitmap bitmap) {
            T container = containerReference.get();
            if (container != null) containerTasks.remove(container, this);
        }

        /** The container, while this is still the task loading into it. */
        public T getTargetContainer() {
            T container = containerReference.get();
            return container != null && containerTasks.get(container) == this ? container : null;
        }
    }
}
