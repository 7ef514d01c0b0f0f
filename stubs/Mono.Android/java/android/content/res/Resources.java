// Stand-in for android.content.res.Resources: an app ships no resource files here, so a drawable
// resource id resolves through a table of id -> image file that the app fills (putDrawable, a
// stand-in-only member). Called members only.
package android.content.res;

import android.graphics.Bitmap;
import android.graphics.BitmapFactory;
import android.graphics.drawable.BitmapDrawable;
import android.graphics.drawable.Drawable;
import java.util.Map;
import java.util.concurrent.ConcurrentHashMap;

public class Resources {
    private static final Map<Integer, String> DRAWABLES = new ConcurrentHashMap<Integer, String>();

    public static class NotFoundException extends RuntimeException {
        public NotFoundException(String name) {
            super(name);
        }
    }

    /** Stand-in only: makes resource id stand for the image file at path. */
    public static void putDrawable(int id, String path) {
        DRAWABLES.put(id, path);
    }

    public Drawable getDrawable(int id) throws NotFoundException {
        String path = DRAWABLES.get(id);
        Bitmap bitmap = path == null ? null : BitmapFactory.decodeFile(path);
        if (bitmap == null) throw new NotFoundException("Resource ID #0x" + Integer.toHexString(id));
        return new BitmapDrawable(bitmap);
    }
}
