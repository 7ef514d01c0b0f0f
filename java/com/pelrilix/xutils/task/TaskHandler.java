package com.pelrilix.xutils.task;

/** Something whose work can be paused, resumed and cancelled, saying which of these it supports. */
public interface TaskHandler {
    boolean supportPause();

    boolean supportResume();

    boolean supportCancel();

    void pause();

    void resume();

    void cancel();

    boolean isPaused();

    boolean isCancelled();
}
