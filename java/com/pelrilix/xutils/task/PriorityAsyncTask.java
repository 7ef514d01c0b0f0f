package com.pelrilix.xutils.task;

import android.os.Handler;
import android.os.Looper;
import java.util.concurrent.Executor;
import java.util.concurrent.FutureTask;
import java.util.concurrent.atomic.AtomicBoolean;

/**
 * Work run once on an executor, higher priority first; its progress and its result are handed to the
 * main thread (onProgressUpdate, then onPostExecute, or onCancelled once it is cancelled).
 */
public abstract class PriorityAsyncTask<Params, Progress, Result> {
    private static final Handler MAIN = new Handler(Looper.getMainLooper());

    private final AtomicBoolean cancelled = new AtomicBoolean();
    private final AtomicBoolean invoked = new AtomicBoolean();
    private final FutureTask<Result> future;
    private volatile Params[] params;
    private volatile boolean executed;
    private int priority;

    public PriorityAsyncTask() {
        future = new FutureTask<Result>(() -> {
            invoked.set(true);
            Result result = null;
            try {
                result = doInBackground(params);
            } finally {
                postResult(result);
            }
            return result;
        }) {
            @Override
            protected void done() {
                if (!invoked.get()) postResult(null);
            }
        };
    }

    public int getPriority() {
        return priority;
    }

    public void setPriority(int priority) {
        this.priority = priority;
    }

    protected abstract Result doInBackground(Params... params);

    protected void onPostExecute(Result result) {
    }

    protected void onProgressUpdate(Progress... values) {
    }

    protected void onCancelled(Result result) {
    }

    public final boolean isCancelled() {
        return cancelled.get();
    }

    public final boolean cancel(boolean mayInterruptIfRunning) {
        cancelled.set(true);
        return future.cancel(mayInterruptIfRunning);
    }

    @SafeVarargs
    public final PriorityAsyncTask<Params, Progress, Result> executeOnExecutor(Executor executor, Params... params) {
        if (executed) throw new IllegalStateException("Cannot execute task: the task has already been executed");
        executed = true;
        this.params = params;
        executor.execute(new PriorityExecutor.PriorityRunnable(priority, future));
        return this;
    }

    @SafeVarargs
    protected final void publishProgress(Progress... values) {
        if (!isCancelled()) MAIN.post(() -> onProgressUpdate(values));
    }

    private void postResult(Result result) {
        MAIN.post(() -> {
            if (isCancelled()) onCancelled(result);
            else onPostExecute(result);
        });
    }
}
