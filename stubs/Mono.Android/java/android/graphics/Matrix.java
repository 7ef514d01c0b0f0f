// Stand-in for android.graphics.Matrix: keeps a rotation only. Called members only.
package android.graphics;

public class Matrix {
    float rotation;

    public boolean postRotate(float degrees) {
        rotation += degrees;
        return true;
    }
}
