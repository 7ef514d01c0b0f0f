// Stand-in for android.content.Context: an application context rooted at a folder given at
// construction, with cache and databases folders below it. There is no external storage.
package android.content;

import android.content.res.Resources;
import java.io.File;

public class Context {
    private final File root;

    public Context(String rootDir) {
        root = new File(rootDir).getAbsoluteFile();
        root.mkdirs();
    }

    public Resources getResources() {
        return new Resources();
    }

    public String getPackageName() {
        return "com.pelrilix.xutils.app";
    }

    public File getCacheDir() {
        return dir("cache");
    }

    /** No external storage is mounted on this host. */
    public File getExternalCacheDir() {
        return null;
    }

    /** An absolute name is used as it is; a plain name lies in the databases folder. */
    public File getDatabasePath(String name) {
        if (name.charAt(0) == File.separatorChar) {
            return new File(name);
        }
        if (name.indexOf(File.separatorChar) >= 0) {
            throw new IllegalArgumentException("File " + name + " contains a path separator");
        }
        return new File(dir("databases"), name);
    }

    private File dir(String name) {
        File dir = new File(root, name);
        dir.mkdirs();
        return dir;
    }
}
