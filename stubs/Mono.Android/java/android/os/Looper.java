// Stand-in for android.os.Looper: the main looper is one daemon thread that runs what is posted to it,
// in order. Called members only.
package android.os;

import java.util.concurrent.LinkedBlockingQueue;

public final class Looper {
    private static final Looper MAIN = new Looper("main");

    private final LinkedBlockingQueue<Runnable> queue = new LinkedBlockingQueue<Runnable>();
    private Looper(String name) {
        Thread thread = new Thread(this::loop, name);
        thread.setDaemon(true);
        thread.start();
    }

    public static Looper getMainLooper() {
        return MAIN;
    }

    void enqueue(Runnable r) {
        queue.add(r);
    }

    private void loop() {
        while (true) {
            Runnable r;
            try {
                r = queue.take();
            } catch (InterruptedException e) {
                continue;
            }
            try {
                r.run();
            } catch (Throwable t) {
                // On a device this ends the app; here the main thread reports it and goes on.
                t.printStackTrace();
            }
        }
    }
}
