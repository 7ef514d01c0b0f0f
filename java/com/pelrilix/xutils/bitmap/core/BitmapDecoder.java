package com.pelrilix.xutils.bitmap.core;

import android.graphics.Bitmap;
import android.graphics.BitmapFactory;
import android.graphics.Matrix;
import com.pelrilix.xutils.bitmap.BitmapDisplayConfig;

/** Decodes image bytes as a display config asks: scaled down to its max size, in its pixel config, turned upright. */
public final class BitmapDecoder {
    private BitmapDecoder() {
    }

    /** The bitmap, or null when the bytes are no image. */
    public static Bitmap decode(byte[] data, BitmapDisplayConfig config) {
        BitmapFactory.Options options = new BitmapFactory.Options();
        options.inPreferredConfig = config.getBitmapConfig();
        if (!config.isShowOriginal()) {
            options.inJustDecodeBounds = true;
            BitmapFactory.decodeByteArray(data, 0, data.length, options);
            if (options.outWidth <= 0 || options.outHeight <= 0) return null;
            options.inSampleSize = calculateInSampleSize(options.outWidth, options.outHeight, config.getBitmapMaxSize());
            options.inJustDecodeBounds = false;
        }
        Bitmap bitmap = BitmapFactory.decodeByteArray(data, 0, data.length, options);
        if (bitmap == null || !config.isAutoRotation()) return bitmap;
        int degrees = exifRotation(data);
        if (degrees == 0) return bitmap;
        Matrix matrix = new Matrix();
        matrix.postRotate(degrees);
        return Bitmap.createBitmap(bitmap, 0, 0, bitmap.getWidth(), bitmap.getHeight(), matrix, true);
    }

    /** The smallest step that brings both sides within the max size (a side of zero or less has no limit). */
    static int calculateInSampleSize(int width, int height, BitmapSize maxSize) {
        int sample = 1;
        if (maxSize.getWidth() > 0) sample = Math.max(sample, (width + maxSize.getWidth() - 1) / maxSize.getWidth());
        if (maxSize.getHeight() > 0) sample = Math.max(sample, (height + maxSize.getHeight() - 1) / maxSize.getHeight());
        return sample;
    }

    /** Degrees to turn a JPEG by, from its EXIF orientation tag; 0 for anything else. */
    static int exifRotation(byte[] d) {
        try {
            if ((d[0] & 0xff) != 0xff || (d[1] & 0xff) != 0xd8) return 0;
            int p = 2;
            while ((d[p] & 0xff) == 0xff && (d[p + 1] & 0xff) != 0xda) {
                int length = u16(d, p + 2, false);
                if ((d[p + 1] & 0xff) == 0xe1 && new String(d, p + 4, 4, "ISO-8859-1").equals("Exif")) {
                    int tiff = p + 10;
                    boolean le = d[tiff] == 'I';
                    int ifd = tiff + (int) (u16(d, tiff + 4, le) * (le ? 1L : 65536L) + u16(d, tiff + 6, le) * (le ? 65536L : 1L));
                    for (int i = 0, n = u16(d, ifd, le); i < n; i++) {
                        int entry = ifd + 2 + 12 * i;
                        if (u16(d, entry, le) != 0x0112) continue;
                        switch (u16(d, entry + 8, le)) {
                            case 3: return 180;
                            case 6: return 90;
                            case 8: return 270;
                            default: return 0;
                        }
                    }
                    return 0;
                }
                p += 2 + length;
            }
        } catch (ArrayIndexOutOfBoundsException | java.io.UnsupportedEncodingException e) {
            // not a well formed JPEG: leave it as it is
        }
        return 0;
    }

    private static int u16(byte[] d, int at, boolean littleEndian) {
        int a = d[at] & 0xff, b = d[at + 1] & 0xff;
        return littleEndian ? a | (b << 8) : (a << 8) | b;
    }
}
