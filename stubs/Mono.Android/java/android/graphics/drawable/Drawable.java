// Stand-in for android.graphics.drawable.Drawable. Called members only.
package android.graphics.drawable;

public abstract class Drawable {
}
