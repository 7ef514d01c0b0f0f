package com.pelrilix.xutils.http.client;

import com.pelrilix.xutils.http.RequestParams;

import org.apache.http.Header;
import org.apache.http.HttpEntity;
import org.apache.http.HttpEntityEnclosingRequest;
import org.apache.http.client.methods.HttpRequestBase;
import org.apache.http.client.utils.URLEncodedUtils;
import org.apache.http.protocol.HTTP;

import java.net.URI;
import java.nio.charset.StandardCharsets;

/** A request of any {@link HttpMethod}, carrying the headers, query string and body of its {@link RequestParams}. */
public class HttpRequest extends HttpRequestBase implements HttpEntityEnclosingRequest {

    /** The methods a request can have; each sends its own name. */
    public enum HttpMethod {
        GET, POST, PUT, DELETE, HEAD, OPTIONS, TRACE
    }

    private final HttpMethod method;
    private HttpEntity entity;

    public HttpRequest(HttpMethod method, String uri) {
        this.method = method;
        setURI(URI.create(uri));
    }

    /** Adds the params' headers, appends their query string to the URI and takes their body as the entity. */
    public void setRequestParams(RequestParams params) {
        if (params == null) {
            return;
        }
        for (Header header : params.getHeaders()) {
            addHeader(header);
        }
        if (!params.getQueryStringParams().isEmpty()) {
            String uri = getURI().toString();
            int end = uri.indexOf('#') < 0 ? uri.length() : uri.indexOf('#');
            String query = URLEncodedUtils.format(params.getQueryStringParams(), StandardCharsets.UTF_8);
            setURI(URI.create(uri.substring(0, end) + (getURI().getRawQuery() == null ? "?" : "&") + query + uri.substring(end)));
        }
        HttpEntity body = params.getEntity();
        if (body != null) {
            setEntity(body);
        }
    }

    @Override
    public String getMethod() {
        return method.name();
    }

    @Override
    public HttpEntity getEntity() {
        return entity;
    }

    @Override
    public void setEntity(HttpEntity entity) {
        this.entity = entity;
    }

    @Override
    public boolean expectContinue() {
        Header expect = getFirstHeader(HTTP.EXPECT_DIRECTIVE);
        return expect != null && HTTP.EXPECT_CONTINUE.equalsIgnoreCase(expect.getValue());
    }
}
