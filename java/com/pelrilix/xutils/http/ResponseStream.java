package com.pelrilix.xutils.http;

import com.pelrilix.xutils.HttpUtils;

import org.apache.http.HttpEntity;
import org.apache.http.HttpResponse;
import org.apache.http.HttpStatus;
import org.apache.http.util.EntityUtils;

import java.io.ByteArrayInputStream;
import java.io.IOException;
import java.io.InputStream;
import java.nio.charset.StandardCharsets;

/**
 * The answer to a request: its status and its body, read as bytes or as text. A text read from the network
 * is kept in {@link HttpUtils#sHttpCache} for the request's expiry when the request's method is cached.
 */
public final class ResponseStream extends InputStream {

    private final HttpResponse baseResponse;
    private final String charset;
    private final String requestUrl;
    private final String requestMethod;
    private final long expiry;
    private InputStream baseStream;
    private String text;

    public ResponseStream(HttpResponse baseResponse, String charset, String requestUrl, String requestMethod, long expiry) {
        this.baseResponse = baseResponse;
        this.charset = charset;
        this.requestUrl = requestUrl;
        this.requestMethod = requestMethod;
        this.expiry = expiry;
    }

    /** A response answered from the cache. */
    public ResponseStream(String cachedText) {
        this(null, null, null, null, 0);
        this.text = cachedText;
        this.baseStream = new ByteArrayInputStream(cachedText.getBytes(StandardCharsets.UTF_8));
    }

    public int getStatusCode() {
        return baseResponse == null ? HttpStatus.SC_OK : baseResponse.getStatusLine().getStatusCode();
    }

    /** The body as text, in the charset the response names, else the configured one. */
    public String readString() throws IOException {
        if (text == null) {
            HttpEntity entity = baseResponse.getEntity();
            text = entity == null ? "" : EntityUtils.toString(entity, charset);
            if (HttpUtils.sHttpCache.isEnabled(requestMethod)) {
                HttpUtils.sHttpCache.put(requestUrl, text, expiry);
            }
        }
        return text;
    }

    @Override
    public int read() throws IOException {
        if (baseStream == null) {
            HttpEntity entity = baseResponse.getEntity();
            if (entity == null) {
                return -1;
            }
            baseStream = entity.getContent();
        }
        return baseStream.read();
    }

    @Override
    public void close() throws IOException {
        if (baseResponse != null) {
            EntityUtils.consume(baseResponse.getEntity());
        }
    }
}
