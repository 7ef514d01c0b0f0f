// Stand-in for android.view.View: draws nothing, keeps the animation started on it.
// Called members only.
package android.view;

import android.content.Context;
import android.graphics.drawable.Drawable;
import android.view.animation.Animation;

public class View {
    private volatile Animation animation;

    public View(Context context) {
    }

    @Deprecated
    public void setBackgroundDrawable(Drawable background) {
    }

    public void startAnimation(Animation animation) {
        this.animation = animation;
    }

    public void clearAnimation() {
        animation = null;
    }

    public Animation getAnimation() {
        return animation;
    }
}
