package com.pelrilix.xutils.task;

import java.util.concurrent.PriorityBlockingQueue;
import java.util.concurrent.ThreadPoolExecutor;
import java.util.concurrent.TimeUnit;
import java.util.concurrent.atomic.AtomicLong;

/** A fixed pool of daemon threads running the highest priority first, and in the order given among equals. */
public class PriorityExecutor extends ThreadPoolExecutor {
    private static final AtomicLong SEQUENCE = new AtomicLong();

    public PriorityExecutor(int poolSize) {
        super(poolSize, poolSize, 1L, TimeUnit.SECONDS, new PriorityBlockingQueue<Runnable>(), r -> {
            Thread thread = new Thread(r, "PriorityExecutor");
            thread.setDaemon(true);
            return thread;
        });
    }

    public void setPoolSize(int poolSize) {
        if (poolSize > getMaximumPoolSize()) {
            setMaximumPoolSize(poolSize);
            setCorePoolSize(poolSize);
        } else {
            setCorePoolSize(poolSize);
            setMaximumPoolSize(poolSize);
        }
    }

    @Override
    public void execute(Runnable command) {
        super.execute(command instanceof PriorityRunnable ? command : new PriorityRunnable(0, command));
    }

    static final class PriorityRunnable implements Runnable, Comparable<PriorityRunnable> {
        private final int priority;
        private final long sequence = SEQUENCE.getAndIncrement();
        private final Runnable runnable;

        PriorityRunnable(int priority, Runnable runnable) {
            this.priority = priority;
            this.runnable = runnable;
        }

        @Override
        public void run() {
            runnable.run();
        }

        @Override
        public int compareTo(PriorityRunnable other) {
            if (priority != other.priority) return priority > other.priority ? -1 : 1;
            return Long.compare(sequence, other.sequence);
        }
    }
}
