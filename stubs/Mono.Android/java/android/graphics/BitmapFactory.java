// Stand-in for android.graphics.BitmapFactory: decodes with javax.imageio, subsampling by inSampleSize.
// Called members only.
package android.graphics;

import java.io.ByteArrayInputStream;
import java.io.File;
import java.io.IOException;
import java.util.Iterator;
import javax.imageio.ImageIO;
import javax.imageio.ImageReadParam;
import javax.imageio.ImageReader;
import javax.imageio.stream.ImageInputStream;

public class BitmapFactory {
    public static class Options {
        public boolean inJustDecodeBounds;
        public int inSampleSize;
        public Bitmap.Config inPreferredConfig = Bitmap.Config.ARGB_8888;
        public int outWidth;
        public int outHeight;
    }

    public static Bitmap decodeByteArray(byte[] data, int offset, int length, Options opts) {
        if (data == null) return null;
        return decode(new ByteArrayInputStream(data, offset, length), opts);
    }

    public static Bitmap decodeFile(String pathName, Options opts) {
        return pathName == null ? null : decode(new File(pathName), opts);
    }

    public static Bitmap decodeFile(String pathName) {
        return decodeFile(pathName, null);
    }

    /** Reads the image from a stream or file; null (and outWidth/outHeight -1) when it is not an image. */
    private static Bitmap decode(Object input, Options opts) {
        if (opts != null) opts.outWidth = opts.outHeight = -1;
        try (ImageInputStream in = ImageIO.createImageInputStream(input)) {
            Iterator<ImageReader> readers = in == null ? null : ImageIO.getImageReaders(in);
            if (readers == null || !readers.hasNext()) return null;
            ImageReader reader = readers.next();
            try {
                reader.setInput(in, true, true);
                if (opts != null) {
                    opts.outWidth = reader.getWidth(0);
                    opts.outHeight = reader.getHeight(0);
                    if (opts.inJustDecodeBounds) return null;
                }
                ImageReadParam param = reader.getDefaultReadParam();
                int sample = opts == null ? 1 : Math.max(1, opts.inSampleSize);
                param.setSourceSubsampling(sample, sample, 0, 0);
                Bitmap bitmap = Bitmap.of(reader.read(0, param), opts == null ? null : opts.inPreferredConfig);
                if (opts != null) {
                    opts.outWidth = bitmap.getWidth();
                    opts.outHeight = bitmap.getHeight();
                }
                return bitmap;
            } finally {
                reader.dispose();
            }
        } catch (IOException | RuntimeException e) {
            return null;
        }
    }
}
