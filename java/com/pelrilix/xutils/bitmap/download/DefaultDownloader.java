package com.pelrilix.xutils.bitmap.download;

import com.pelrilix.xutils.BitmapUtils;
import java.io.ByteArrayOutputStream;
import java.io.File;
import java.io.FileInputStream;
import java.io.IOException;
import java.io.InputStream;
import java.net.HttpURLConnection;
import java.net.URL;
import java.net.URLConnection;

/** Reads a file path (starting with "/") or a URL (http, https, file) with java.net, telling the task its progress. */
public class DefaultDownloader extends Downloader {
    private static final int BUFFER_SIZE = 8192;

    @Override
    public byte[] download(String uri, BitmapUtils.BitmapLoadTask<?> task) {
        URLConnection connection = null;
        try {
            InputStream in;
            long total;
            if (uri.startsWith("/")) {
                File file = new File(uri);
                total = file.length();
                in = new FileInputStream(file);
            } else {
                connection = new URL(uri).openConnection();
                connection.setConnectTimeout(getDefaultConnectTimeout());
                connection.setReadTimeout(getDefaultReadTimeout());
                in = connection.getInputStream();
                total = connection.getContentLengthLong();
            }
            try (InputStream input = in) {
                ByteArrayOutputStream out = new ByteArrayOutputStream();
                byte[] buffer = new byte[BUFFER_SIZE];
                long current = 0;
                for (int n; (n = input.read(buffer)) != -1; ) {
                    if (task != null && task.isCancelled()) return null;
                    out.write(buffer, 0, n);
                    current += n;
                    if (task != null) task.updateProgress(total, current);
                }
                return out.toByteArray();
            }
        } catch (IOException | IllegalArgumentException e) {
            return null;
        } finally {
            if (connection instanceof HttpURLConnection) ((HttpURLConnection) connection).disconnect();
        }
    }
}
