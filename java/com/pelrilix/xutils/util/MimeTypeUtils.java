package com.pelrilix.xutils.util;

import java.net.URLConnection;
import java.util.Locale;

/** The MIME type of a file from its name's extension. */
public class MimeTypeUtils {
    private static final String DEFAULT_MIME_TYPE = "application/octet-stream";

    private MimeTypeUtils() {
    }

    /** The type for the extension of fileName (a path or URL may carry a query or fragment), else application/octet-stream. */
    public static String getMimeType(String fileName) {
        if (fileName == null) {
            return DEFAULT_MIME_TYPE;
        }
        String name = fileName.replaceFirst("[?#].*", "");
        int dot = name.lastIndexOf('.');
        if (dot < 0 || dot < name.lastIndexOf('/')) {
            return DEFAULT_MIME_TYPE;
        }
        String extension = name.substring(dot + 1).toLowerCase(Locale.ROOT);
        if ("apk".equals(extension)) {
            return "application/vnd.android.package-archive";
        }
        String mimeType = URLConnection.getFileNameMap().getContentTypeFor("file." + extension);
        return mimeType == null ? DEFAULT_MIME_TYPE : mimeType;
    }
}
