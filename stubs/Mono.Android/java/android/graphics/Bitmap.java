// Stand-in for android.graphics.Bitmap: an image held in a java.awt.image.BufferedImage. Called members only.
package android.graphics;

import java.awt.geom.AffineTransform;
import java.awt.image.AffineTransformOp;
import java.awt.image.BufferedImage;

public final class Bitmap {
    public enum Config {
        ALPHA_8(BufferedImage.TYPE_BYTE_GRAY, 1),
        RGB_565(BufferedImage.TYPE_USHORT_565_RGB, 2),
        ARGB_4444(BufferedImage.TYPE_INT_ARGB, 2),
        ARGB_8888(BufferedImage.TYPE_INT_ARGB, 4);

        final int imageType;
        final int bytesPerPixel;

        Config(int imageType, int bytesPerPixel) {
            this.imageType = imageType;
            this.bytesPerPixel = bytesPerPixel;
        }
    }

    private final BufferedImage image;
    private final Config config;

    Bitmap(BufferedImage image, Config config) {
        this.image = image;
        this.config = config;
    }

    /** The image drawn into a new one of the given config's pixel type. */
    static Bitmap of(BufferedImage source, Config config) {
        if (config == null) config = Config.ARGB_8888;
        if (source.getType() == config.imageType) return new Bitmap(source, config);
        BufferedImage image = new BufferedImage(source.getWidth(), source.getHeight(), config.imageType);
        java.awt.Graphics2D g = image.createGraphics();
        g.drawImage(source, 0, 0, null);
        g.dispose();
        return new Bitmap(image, config);
    }

    public static Bitmap createBitmap(int width, int height, Config config) {
        if (width <= 0 || height <= 0) throw new IllegalArgumentException("width and height must be > 0");
        if (config == null) throw new NullPointerException("config is null");
        return new Bitmap(new BufferedImage(width, height, config.imageType), config);
    }

    /** The given part of the source, turned by the matrix's rotation (a multiple of 90 degrees). */
    public static Bitmap createBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, boolean filter) {
        BufferedImage part = source.image.getSubimage(x, y, width, height);
        int quarter = m == null ? 0 : Math.floorMod(Math.round(m.rotation / 90f), 4);
        if (quarter == 0) return of(part, source.config);
        boolean swap = quarter % 2 == 1;
        AffineTransform t = new AffineTransform();
        t.translate(swap ? height / 2.0 : width / 2.0, swap ? width / 2.0 : height / 2.0);
        t.quadrantRotate(quarter);
        t.translate(-width / 2.0, -height / 2.0);
        BufferedImage turned = new BufferedImage(swap ? height : width, swap ? width : height, source.config.imageType);
        new AffineTransformOp(t, filter ? AffineTransformOp.TYPE_BILINEAR : AffineTransformOp.TYPE_NEAREST_NEIGHBOR)
                .filter(part, turned);
        return new Bitmap(turned, source.config);
    }

    public int getWidth() {
        return image.getWidth();
    }

    public int getHeight() {
        return image.getHeight();
    }

    public Config getConfig() {
        return config;
    }

    public int getByteCount() {
        return getWidth() * getHeight() * config.bytesPerPixel;
    }
}
