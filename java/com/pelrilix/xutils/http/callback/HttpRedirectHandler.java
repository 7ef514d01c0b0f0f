package com.pelrilix.xutils.http.callback;

import org.apache.http.HttpResponse;
import org.apache.http.client.methods.HttpRequestBase;

/** Decides where a redirect response leads. */
public interface HttpRedirectHandler {

    /** The request to send for this redirect response, or null to follow it no further. */
    HttpRequestBase getRedirectRequest(HttpResponse response);
}
