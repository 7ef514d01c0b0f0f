// Stand-in for android.view.animation.Animation: nothing is drawn, a view only keeps the animation
// started on it. Called members only.
package android.view.animation;

public abstract class Animation {
}
