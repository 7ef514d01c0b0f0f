package com.pelrilix.xutils.util;

import android.content.Context;
import java.io.File;
import java.io.UnsupportedEncodingException;
import java.nio.charset.Charset;
import java.nio.charset.IllegalCharsetNameException;
import java.security.GeneralSecurityException;
import java.security.cert.X509Certificate;
import java.util.Locale;
import javax.net.ssl.HttpsURLConnection;
import javax.net.ssl.SSLContext;
import javax.net.ssl.SSLSocketFactory;
import javax.net.ssl.TrustManager;
import javax.net.ssl.X509TrustManager;
import org.apache.http.Header;
import org.apache.http.HeaderElement;
import org.apache.http.HttpEntity;
import org.apache.http.HttpEntityEnclosingRequest;
import org.apache.http.HttpResponse;
import org.apache.http.NameValuePair;
import org.apache.http.client.methods.HttpRequestBase;

/** Device, text, stack and HTTP helpers. */
public class OtherUtils {
    private static SSLSocketFactory trustAllSocketFactory;

    private OtherUtils() {
    }

    /** The agent string: the application's package, then the system, its architecture and the language. */
    public static String getUserAgent(Context context) {
        return context.getPackageName() + " (" + System.getProperty("os.name") + " " + System.getProperty("os.version")
                + "; " + System.getProperty("os.arch") + "; " + Locale.getDefault().toLanguageTag() + ")";
    }

    /** The folder dirName in the external cache folder, or in the internal one when there is no external storage. */
    public static String getDiskCacheDir(Context context, String dirName) {
        File cacheDir = context.getExternalCacheDir();
        if (cacheDir == null) {
            cacheDir = context.getCacheDir();
        }
        return cacheDir.getPath() + File.separator + dirName;
    }

    /** The bytes free for this application on the file system that holds dir (0 when dir does not exist). */
    public static long getAvailableSpace(File dir) {
        return dir.getUsableSpace();
    }

    /** The length in bytes of str in the named charset. */
    public static long sizeOfString(String str, String charset) throws UnsupportedEncodingException {
        if (str == null || str.isEmpty()) {
            return 0;
        }
        return str.getBytes(charset).length;
    }

    /** The characters of str from start up to end, as a string of their own. */
    public static String getSubString(String str, int start, int end) {
        return new String(str.substring(start, end));
    }

    /** The frame of the method that asks, or null when no Java code asks (native code on a thread Java did not start). */
    public static StackTraceElement getCurrentStackTraceElement() {
        return frameBelow("getCurrentStackTraceElement", 1);
    }

    /** The frame of the caller of the method that asks, or null when there is none. */
    public static StackTraceElement getCallerStackTraceElement() {
        return frameBelow("getCallerStackTraceElement", 2);
    }

    private static StackTraceElement frameBelow(String method, int depth) {
        StackTraceElement[] stack = Thread.currentThread().getStackTrace();
        for (int i = 0; i < stack.length; i++) {
            if (stack[i].getClassName().equals(OtherUtils.class.getName()) && stack[i].getMethodName().equals(method)) {
                return i + depth < stack.length ? stack[i + depth] : null;
            }
        }
        return null;
    }

    /** Whether the server takes byte ranges: it says so in Accept-Ranges, or it answered with a Content-Range. */
    public static boolean isSupportRange(HttpResponse response) {
        if (response == null) {
            return false;
        }
        Header acceptRanges = response.getFirstHeader("Accept-Ranges");
        if (acceptRanges != null) {
            return "bytes".equalsIgnoreCase(acceptRanges.getValue().trim());
        }
        Header contentRange = response.getFirstHeader("Content-Range");
        return contentRange != null && contentRange.getValue().trim().startsWith("bytes");
    }

    /** The file name of the response's Content-Disposition, or null. */
    public static String getFileNameFromHttpResponse(HttpResponse response) {
        return response == null ? null : parameter(response.getFirstHeader("Content-Disposition"), "filename");
    }

    /** The charset named by the request's Content-Type, else by its entity's; null when none is named or it is unknown here. */
    public static Charset getCharsetFromHttpRequest(HttpRequestBase request) {
        if (request == null) {
            return null;
        }
        String charsetName = parameter(request.getFirstHeader("Content-Type"), "charset");
        if (charsetName == null && request instanceof HttpEntityEnclosingRequest) {
            HttpEntity entity = ((HttpEntityEnclosingRequest) request).getEntity();
            if (entity != null) {
                charsetName = parameter(entity.getContentType(), "charset");
            }
        }
        try {
            return charsetName != null && Charset.isSupported(charsetName) ? Charset.forName(charsetName) : null;
        } catch (IllegalCharsetNameException e) {
            return null;
        }
    }

    /** Makes HttpsURLConnection trust every certificate and host name from now on. */
    public static synchronized void trustAllHttpsURLConnection() {
        if (trustAllSocketFactory == null) {
            TrustManager[] trustAll = { new X509TrustManager() {
                public X509Certificate[] getAcceptedIssuers() {
                    return new X509Certificate[0];
                }

                public void checkClientTrusted(X509Certificate[] chain, String authType) {
                }

                public void checkServerTrusted(X509Certificate[] chain, String authType) {
                }
            } };
            try {
                SSLContext sslContext = SSLContext.getInstance("TLS");
                sslContext.init(null, trustAll, null);
                trustAllSocketFactory = sslContext.getSocketFactory();
            } catch (GeneralSecurityException e) {
                throw new IllegalStateException(e);
            }
        }
        HttpsURLConnection.setDefaultSSLSocketFactory(trustAllSocketFactory);
        HttpsURLConnection.setDefaultHostnameVerifier((hostname, session) -> true);
    }

    private static String parameter(Header header, String name) {
        if (header != null) {
            for (HeaderElement element : header.getElements()) {
                NameValuePair pair = element.getParameterByName(name);
                if (pair != null) {
                    return pair.getValue();
                }
            }
        }
        return null;
    }
}
