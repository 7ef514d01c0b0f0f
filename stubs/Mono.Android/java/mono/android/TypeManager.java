// Stand-in for the host runtime's Java side: makes, at run time, the Java class of a C# type that Java must
// call (a C# subclass of a peer, a C# implementation of a peer interface): source text whose methods call
// native ones, compiled with javax.tools into a folder of its own and loaded from there. The C# runtime then
// binds the natives to C# delegates with RegisterNatives.
package mono.android;

import java.io.File;
import java.lang.invoke.MethodType;
import java.lang.reflect.Constructor;
import java.lang.reflect.Method;
import java.lang.reflect.Modifier;
import java.net.URL;
import java.net.URLClassLoader;
import java.nio.charset.StandardCharsets;
import java.nio.file.Files;
import java.nio.file.Path;
import java.nio.file.Paths;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.HashSet;
import java.util.List;
import java.util.Set;
import javax.tools.DiagnosticCollector;
import javax.tools.JavaCompiler;
import javax.tools.JavaFileObject;
import javax.tools.StandardJavaFileManager;
import javax.tools.ToolProvider;

public final class TypeManager {
    private static Path classes;
    private static URLClassLoader loader;

    private TypeManager() {
    }

    private static synchronized ClassLoader loader() throws Exception {
        if (loader == null) {
            classes = Paths.get(System.getProperty("mono.android.acw"), "classes");
            Files.createDirectories(classes);
            loader = new URLClassLoader(new URL[] { classes.toUri().toURL() }, ClassLoader.getSystemClassLoader());
        }
        return loader;
    }

    /**
     * Makes class {@code jniName} ("pkg/Name") extending {@code base} and implementing {@code interfaces}, with a
     * public constructor for each public or protected one of {@code base}, and for each (name, JNI signature,
     * native name) triple of {@code methods} a public method that calls a private native one.
     */
    public static synchronized Class<?> generate(String jniName, Class<?> base, Class<?>[] interfaces, String[] methods)
            throws Exception {
        ClassLoader l = loader();
        String name = jniName.replace('/', '.');
        int dot = name.lastIndexOf('.');
        String simple = name.substring(dot + 1);
        StringBuilder s = new StringBuilder();
        if (dot > 0) {
            s.append("package ").append(name, 0, dot).append(";\n");
        }
        s.append("@SuppressWarnings(\"all\")\npublic class ").append(simple).append(" extends ").append(base.getCanonicalName());
        for (int i = 0; i < interfaces.length; i++) {
            s.append(i == 0 ? " implements " : ", ").append(interfaces[i].getCanonicalName());
        }
        s.append(" {\n");
        for (Constructor<?> c : base.getDeclaredConstructors()) {
            if ((c.getModifiers() & (Modifier.PUBLIC | Modifier.PROTECTED)) == 0) {
                continue;
            }
            Class<?>[] p = c.getParameterTypes();
            StringBuilder params = new StringBuilder();
            StringBuilder args = new StringBuilder();
            for (int i = 0; i < p.length; i++) {
                params.append(i == 0 ? "" : ", ").append(p[i].getCanonicalName()).append(" p").append(i);
                args.append(i == 0 ? "" : ", ").append("p").append(i);
            }
            s.append("  public ").append(simple).append("(").append(params).append(") throws Throwable { super(")
                    .append(args).append("); }\n");
        }
        for (int m = 0; m + 2 < methods.length; m += 3) {
            List<String> types = parse(methods[m + 1]);
            String ret = types.remove(types.size() - 1);
            StringBuilder params = new StringBuilder();
            StringBuilder args = new StringBuilder();
            for (int i = 0; i < types.size(); i++) {
                params.append(i == 0 ? "" : ", ").append(types.get(i)).append(" p").append(i);
                args.append(i == 0 ? "" : ", ").append("p").append(i);
            }
            s.append("  public ").append(ret).append(' ').append(methods[m]).append("(").append(params).append(") { ")
                    .append(ret.equals("void") ? "" : "return ").append(methods[m + 2]).append("(").append(args).append("); }\n");
            s.append("  private native ").append(ret).append(' ').append(methods[m + 2]).append("(").append(params).append(");\n");
        }
        // Abstract methods the C# type does not bind (a binding holds only the members it uses) throw.
        Set<String> done = new HashSet<>();
        for (int m = 0; m + 2 < methods.length; m += 3) {
            done.add(methods[m] + methods[m + 1].substring(0, methods[m + 1].indexOf(')') + 1));
        }
        List<Method> all = new ArrayList<>();
        for (Class<?> c = base; c != null; c = c.getSuperclass()) {
            all.addAll(Arrays.asList(c.getDeclaredMethods()));
        }
        for (Class<?> i : interfaces) {
            all.addAll(Arrays.asList(i.getMethods()));
        }
        for (Method m : all) {
            String key = m.getName() + descriptor(m.getParameterTypes());
            if (Modifier.isAbstract(m.getModifiers()) && done.add(key) && !implemented(base, m)) {
                StringBuilder params = new StringBuilder();
                Class<?>[] p = m.getParameterTypes();
                for (int i = 0; i < p.length; i++) {
                    params.append(i == 0 ? "" : ", ").append(p[i].getCanonicalName()).append(" p").append(i);
                }
                s.append("  public ").append(m.getReturnType().getCanonicalName()).append(' ').append(m.getName()).append("(")
                        .append(params).append(") { throw new AbstractMethodError(\"").append(m.getName()).append("\"); }\n");
            }
        }
        s.append("}\n");
        compile(name, s.toString());
        return Class.forName(name, true, l);
    }

    private static boolean implemented(Class<?> base, Method m) {
        for (Class<?> c = base; c != null; c = c.getSuperclass()) {
            try {
                if (!Modifier.isAbstract(c.getDeclaredMethod(m.getName(), m.getParameterTypes()).getModifiers())) {
                    return true;
                }
            } catch (NoSuchMethodException e) {
                // not declared here
            }
        }
        return false;
    }

    private static String descriptor(Class<?>[] types) {
        String d = MethodType.methodType(void.class, types).toMethodDescriptorString();
        return d.substring(0, d.length() - 1);
    }

    private static void compile(String name, String source) throws Exception {
        Path src = classes.getParent().resolve("src").resolve(name.replace('.', File.separatorChar) + ".java");
        Files.createDirectories(src.getParent());
        Files.write(src, source.getBytes(StandardCharsets.UTF_8));
        JavaCompiler javac = ToolProvider.getSystemJavaCompiler();
        if (javac == null) {
            throw new IllegalStateException("No Java compiler in this Java runtime (a JDK is needed).");
        }
        DiagnosticCollector<JavaFileObject> diagnostics = new DiagnosticCollector<>();
        try (StandardJavaFileManager files = javac.getStandardFileManager(diagnostics, null, StandardCharsets.UTF_8)) {
            List<String> options = Arrays.asList("-d", classes.toString(), "-proc:none", "-nowarn", "-implicit:none",
                    "-cp", System.getProperty("java.class.path") + File.pathSeparator + classes);
            if (!javac.getTask(null, files, diagnostics, options, null, files.getJavaFileObjects(src.toFile())).call()) {
                throw new IllegalStateException("Could not compile " + name + ": " + diagnostics.getDiagnostics() + "\n" + source);
            }
        }
    }

    // Java source types of a JNI method signature: the parameters, then the return type.
    private static List<String> parse(String sig) {
        List<String> out = new ArrayList<>();
        int i = 0;
        while (i < sig.length()) {
            char c = sig.charAt(i);
            if (c == '(' || c == ')') {
                i++;
                continue;
            }
            int dims = 0;
            while (sig.charAt(i) == '[') {
                dims++;
                i++;
            }
            String t;
            c = sig.charAt(i);
            if (c == 'L') {
                int end = sig.indexOf(';', i);
                t = sig.substring(i + 1, end).replace('/', '.').replace('$', '.');
                i = end + 1;
            } else {
                t = c == 'Z' ? "boolean" : c == 'B' ? "byte" : c == 'C' ? "char" : c == 'S' ? "short" : c == 'I' ? "int"
                        : c == 'J' ? "long" : c == 'F' ? "float" : c == 'D' ? "double" : "void";
                i++;
            }
            StringBuilder b = new StringBuilder(t);
            for (int d = 0; d < dims; d++) {
                b.append("[]");
            }
            out.add(b.toString());
        }
        return out;
    }
}
