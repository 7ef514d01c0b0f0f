package com.pelrilix.xutils.http.callback;

import org.apache.http.HttpEntity;
import org.apache.http.entity.ContentType;

import java.io.ByteArrayOutputStream;
import java.io.IOException;
import java.io.InputStream;
import java.nio.charset.Charset;
import java.nio.charset.StandardCharsets;

/** Reads an entity as text, telling a handler the progress after each block read. */
public class StringDownloadHandler {

    private static final int BUFFER_SIZE = 4096;

    public StringDownloadHandler() {
    }

    /**
     * Reads the entity's content until its end, or until the handler answers false; returns the text read.
     * The charset given wins, then the one of the entity's content type, then UTF-8.
     */
    public String handleEntity(HttpEntity entity, RequestCallBackHandler callBackHandler, String charset) throws IOException {
        if (entity == null) {
            return null;
        }
        Charset cs = charset != null ? Charset.forName(charset) : null;
        if (cs == null) {
            ContentType type = ContentType.get(entity);
            cs = type != null && type.getCharset() != null ? type.getCharset() : StandardCharsets.UTF_8;
        }
        long total = entity.getContentLength();
        long current = 0;
        ByteArrayOutputStream out = new ByteArrayOutputStream();
        InputStream in = entity.getContent();
        try {
            byte[] buffer = new byte[BUFFER_SIZE];
            int len;
            while ((len = in.read(buffer)) != -1) {
                out.write(buffer, 0, len);
                current += len;
                if (callBackHandler != null && !callBackHandler.updateProgress(total, current)) {
                    break;
                }
            }
        } finally {
            in.close();
        }
        return new String(out.toByteArray(), cs);
    }
}
