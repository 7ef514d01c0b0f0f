package com.pelrilix.xutils.http.callback;

/** Told how far the reading of a response has come. */
public interface RequestCallBackHandler {

    /**
     * @param total   the length of the whole content, -1 when unknown
     * @param current how much has been read so far
     * @return true to go on reading, false to stop
     */
    boolean updateProgress(long total, long current);
}
