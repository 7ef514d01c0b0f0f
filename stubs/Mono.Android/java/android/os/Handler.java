// Stand-in for android.os.Handler: posts runnables to a looper's thread. Called members only.
package android.os;

public class Handler {
    private final Looper looper;

    public Handler(Looper looper) {
        if (looper == null) throw new NullPointerException("looper is null");
        this.looper = looper;
    }

    public final boolean post(Runnable r) {
        looper.enqueue(r);
        return true;
    }
}
