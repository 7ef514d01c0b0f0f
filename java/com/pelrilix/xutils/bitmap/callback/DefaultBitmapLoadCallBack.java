package com.pelrilix.xutils.bitmap.callback;

import android.graphics.Bitmap;
import android.graphics.drawable.Drawable;
import android.view.View;
import android.view.animation.Animation;
import com.pelrilix.xutils.bitmap.BitmapDisplayConfig;

/** Shows the loaded bitmap, starting the config's animation, or the failed image. */
public class DefaultBitmapLoadCallBack<T extends View> extends BitmapLoadCallBack<T> {
    @Override
    public void onLoadCompleted(T container, String uri, Bitmap bitmap, BitmapDisplayConfig config) {
        setBitmap(container, bitmap);
        Animation animation = config.getAnimation();
        if (animation != null) container.startAnimation(animation);
    }

    @Override
    public void onLoadFailed(T container, String uri, Drawable failedDrawable) {
        setDrawable(container, failedDrawable);
    }
}
