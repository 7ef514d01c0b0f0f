package com.pelrilix.xutils.bitmap.download;

import com.pelrilix.xutils.BitmapUtils;

/** Fetches the bytes of an image. */
public abstract class Downloader {
    private int defaultConnectTimeout;
    private int defaultReadTimeout;

    /**
     * The image's bytes, or null when it cannot be had. Progress may be told through
     * task.updateProgress(total, current); a cancelled task's download may stop early.
     */
    public abstract byte[] download(String uri, BitmapUtils.BitmapLoadTask<?> task);

    public int getDefaultConnectTimeout() {
        return defaultConnectTimeout;
    }

    public void setDefaultConnectTimeout(int defaultConnectTimeout) {
        this.defaultConnectTimeout = defaultConnectTimeout;
    }

    public int getDefaultReadTimeout() {
        return defaultReadTimeout;
    }

    public void setDefaultReadTimeout(int defaultReadTimeout) {
        this.defaultReadTimeout = defaultReadTimeout;
    }
}
