package com.pelrilix.xutils.bitmap.callback;

import android.graphics.Bitmap;
import android.graphics.drawable.BitmapDrawable;
import android.graphics.drawable.Drawable;
import android.view.View;
import android.widget.ImageView;
import com.pelrilix.xutils.bitmap.BitmapDisplayConfig;

/** Told, on the main thread, how the loading of one image into its container goes. */
public abstract class BitmapLoadCallBack<T extends View> {
    /** Progress of the download: bytes read so far of total (total is -1 when unknown). */
    public void onLoading(T container, String uri, BitmapDisplayConfig config, long total, long current) {
    }

    public abstract void onLoadCompleted(T container, String uri, Bitmap bitmap, BitmapDisplayConfig config);

    public abstract void onLoadFailed(T container, String uri, Drawable failedDrawable);

    /** Shows the bitmap: as the image of an ImageView, else as the view's background. */
    public void setBitmap(T container, Bitmap bitmap) {
        setDrawable(container, bitmap == null ? null : new BitmapDrawable(bitmap));
    }

    /** Shows the drawable: as the image of an ImageView, else as the view's background. */
    public void setDrawable(T container, Drawable drawable) {
        if (container instanceof ImageView) {
            ((ImageView) container).setImageDrawable(drawable);
        } else {
            container.setBackgroundDrawable(drawable);
        }
    }
}
