// Stand-in for android.view.animation.AlphaAnimation: a fade, of which nothing is drawn. Called members only.
package android.view.animation;

public class AlphaAnimation extends Animation {
    public AlphaAnimation(float fromAlpha, float toAlpha) {
    }
}
