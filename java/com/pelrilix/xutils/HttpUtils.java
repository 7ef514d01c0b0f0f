package com.pelrilix.xutils;

import com.pelrilix.xutils.http.HttpCache;
import com.pelrilix.xutils.http.RequestParams;
import com.pelrilix.xutils.http.ResponseStream;
import com.pelrilix.xutils.http.callback.HttpRedirectHandler;
import com.pelrilix.xutils.http.client.HttpRequest;

import org.apache.http.Header;
import org.apache.http.HttpResponse;
import org.apache.http.client.CookieStore;
import org.apache.http.client.HttpClient;
import org.apache.http.client.HttpResponseException;
import org.apache.http.client.methods.HttpGet;
import org.apache.http.client.methods.HttpRequestBase;
import org.apache.http.client.params.ClientPNames;
import org.apache.http.client.params.HttpClientParams;
import org.apache.http.conn.scheme.PlainSocketFactory;
import org.apache.http.conn.scheme.Scheme;
import org.apache.http.conn.scheme.SchemeRegistry;
import org.apache.http.conn.ssl.SSLSocketFactory;
import org.apache.http.impl.client.DefaultHttpClient;
import org.apache.http.impl.client.DefaultHttpRequestRetryHandler;
import org.apache.http.impl.conn.PoolingClientConnectionManager;
import org.apache.http.params.BasicHttpParams;
import org.apache.http.params.HttpConnectionParams;
import org.apache.http.params.HttpParams;
import org.apache.http.params.HttpProtocolParams;
import org.apache.http.util.EntityUtils;

import java.io.IOException;
import java.net.URI;

/**
 * Sends HTTP requests through Apache HttpClient. A GET whose text was read lately is answered from
 * {@link #sHttpCache} within its expiry. Redirects are followed through the configured
 * {@link HttpRedirectHandler} (by default: a GET of the Location); a status of 300 or more that is not
 * followed surfaces as an {@link HttpResponseException}.
 */
public class HttpUtils {

    public static final HttpCache sHttpCache = new HttpCache();

    private static final int DEFAULT_CONN_TIMEOUT = 15 * 1000;
    private static final int DEFAULT_RETRY_TIMES = 3;
    private static final int DEFAULT_POOL_SIZE = 3;
    private static final int MAX_REDIRECTS = 10;

    private final DefaultHttpClient httpClient;
    private final PoolingClientConnectionManager connectionManager;
    private final SchemeRegistry schemeRegistry = new SchemeRegistry();
    private HttpRedirectHandler httpRedirectHandler;
    private String responseTextCharset = "UTF-8";
    private long currentRequestExpiry = sHttpCache.getDefaultExpiryTime();

    public HttpUtils() {
        this(DEFAULT_CONN_TIMEOUT, null);
    }

    public HttpUtils(int connTimeout) {
        this(connTimeout, null);
    }

    public HttpUtils(String userAgent) {
        this(DEFAULT_CONN_TIMEOUT, userAgent);
    }

    /** The timeout serves for connecting and for reading; a null user agent leaves HttpClient's own. */
    public HttpUtils(int connTimeout, String userAgent) {
        HttpParams params = new BasicHttpParams();
        HttpClientParams.setRedirecting(params, false);
        if (userAgent != null) {
            HttpProtocolParams.setUserAgent(params, userAgent);
        }
        HttpConnectionParams.setConnectionTimeout(params, connTimeout);
        HttpConnectionParams.setSoTimeout(params, connTimeout);
        params.setLongParameter(ClientPNames.CONN_MANAGER_TIMEOUT, connTimeout);
        schemeRegistry.register(new Scheme("http", 80, PlainSocketFactory.getSocketFactory()));
        schemeRegistry.register(new Scheme("https", 443, SSLSocketFactory.getSocketFactory()));
        connectionManager = new PoolingClientConnectionManager(schemeRegistry);
        connectionManager.setMaxTotal(DEFAULT_POOL_SIZE);
        connectionManager.setDefaultMaxPerRoute(DEFAULT_POOL_SIZE);
        httpClient = new DefaultHttpClient(connectionManager, params);
        httpClient.setHttpRequestRetryHandler(new DefaultHttpRequestRetryHandler(DEFAULT_RETRY_TIMES, true));
    }

    public HttpClient getHttpClient() {
        return httpClient;
    }

    public HttpUtils configResponseTextCharset(String charSet) {
        if (charSet != null && charSet.length() > 0) {
            responseTextCharset = charSet;
        }
        return this;
    }

    public HttpUtils configHttpRedirectHandler(HttpRedirectHandler httpRedirectHandler) {
        this.httpRedirectHandler = httpRedirectHandler;
        return this;
    }

    public HttpUtils configHttpCacheSize(int httpCacheSize) {
        sHttpCache.setCacheSize(httpCacheSize);
        return this;
    }

    /** The expiry of cached text for the instances made from now on, and for this one's requests. */
    public HttpUtils configDefaultHttpCacheExpiry(long defaultExpiry) {
        sHttpCache.setDefaultExpiryTime(defaultExpiry);
        currentRequestExpiry = defaultExpiry;
        return this;
    }

    /** The expiry of the cached text of the requests this instance sends; zero or less turns its caching off. */
    public HttpUtils configCurrentHttpCacheExpiry(long currRequestExpiry) {
        this.currentRequestExpiry = currRequestExpiry;
        return this;
    }

    public HttpUtils configCookieStore(CookieStore cookieStore) {
        httpClient.setCookieStore(cookieStore);
        return this;
    }

    public HttpUtils configUserAgent(String userAgent) {
        HttpProtocolParams.setUserAgent(httpClient.getParams(), userAgent);
        return this;
    }

    /** The time allowed to connect and to wait for a pooled connection. */
    public HttpUtils configTimeout(int timeout) {
        HttpParams params = httpClient.getParams();
        HttpConnectionParams.setConnectionTimeout(params, timeout);
        params.setLongParameter(ClientPNames.CONN_MANAGER_TIMEOUT, timeout);
        return this;
    }

    /** The time allowed between two packets of data. */
    public HttpUtils configSoTimeout(int timeout) {
        HttpConnectionParams.setSoTimeout(httpClient.getParams(), timeout);
        return this;
    }

    public HttpUtils configRegisterScheme(Scheme scheme) {
        schemeRegistry.register(scheme);
        return this;
    }

    public HttpUtils configSSLSocketFactory(SSLSocketFactory sslSocketFactory) {
        schemeRegistry.register(new Scheme("https", 443, sslSocketFactory));
        return this;
    }

    /** How many times a request that failed on the way is sent again. */
    public HttpUtils configRequestRetryCount(int count) {
        httpClient.setHttpRequestRetryHandler(new DefaultHttpRequestRetryHandler(count, true));
        return this;
    }

    /** How many requests may be under way at once (connections in the pool). */
    public HttpUtils configRequestThreadPoolSize(int threadPoolSize) {
        if (threadPoolSize > 0) {
            connectionManager.setMaxTotal(threadPoolSize);
            connectionManager.setDefaultMaxPerRoute(threadPoolSize);
        }
        return this;
    }

    public ResponseStream sendSync(HttpRequest.HttpMethod method, String url) throws IOException {
        return sendSync(method, url, null);
    }

    public ResponseStream sendSync(HttpRequest.HttpMethod method, String url, RequestParams params) throws IOException {
        HttpRequest request = new HttpRequest(method, url);
        request.setRequestParams(params);
        String requestUrl = request.getURI().toString();
        if (currentRequestExpiry > 0 && sHttpCache.isEnabled(request.getMethod())) {
            String cached = sHttpCache.get(requestUrl);
            if (cached != null) {
                return new ResponseStream(cached);
            }
        }
        HttpRequestBase current = request;
        HttpResponse response = httpClient.execute(current);
        for (int redirects = 0; ; redirects++) {
            int status = response.getStatusLine().getStatusCode();
            if (status < 300) {
                return new ResponseStream(response, responseTextCharset, requestUrl, request.getMethod(), currentRequestExpiry);
            }
            HttpRequestBase next = null;
            try {
                if (isRedirect(status) && redirects < MAX_REDIRECTS) {
                    next = httpRedirectHandler != null
                            ? httpRedirectHandler.getRedirectRequest(response)
                            : locationRequest(current, response);
                }
            } finally {
                EntityUtils.consume(response.getEntity());
            }
            if (next == null) {
                throw new HttpResponseException(status, response.getStatusLine().getReasonPhrase());
            }
            current = next;
            response = httpClient.execute(current);
        }
    }

    private static boolean isRedirect(int status) {
        return status == 301 || status == 302 || status == 303 || status == 307 || status == 308;
    }

    /** A GET of the response's Location, resolved against the request's URI; null when there is none. */
    private static HttpRequestBase locationRequest(HttpRequestBase request, HttpResponse response) {
        Header location = response.getFirstHeader("Location");
        if (location == null) {
            return null;
        }
        URI target = request.getURI().resolve(location.getValue());
        return new HttpGet(target);
    }
}
