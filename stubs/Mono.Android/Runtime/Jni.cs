// Stand-in for the host runtime: loads a desktop HotSpot JVM into this process through the JNI invocation
// API and calls the JNI function table by index. Everything else in the runtime goes through here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Java.Interop;

namespace Android.Runtime
{
	static unsafe class Jni
	{
		const int JNI_VERSION_1_8 = 0x00010008;
		static readonly object gate = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		// Folder for the Java classes made at run time for C# types (see Acw); removed at exit.
		internal static string AcwDir { get; private set; }

		internal static IntPtr Env {
			get {
				var e = env;
				return e != IntPtr.Zero ? e : (env = Attach ());
			}
		}

		static IntPtr Attach ()
		{
			if (vm == IntPtr.Zero)
				Create ();
			var fns = *(IntPtr**) vm;
			IntPtr e;
			if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) fns [6]) (vm, &e, JNI_VERSION_1_8) == 0)
				return e;
			if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) fns [7]) (vm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("Could not attach this thread to the Java VM.");
			// When the thread ends, the key's destructor runs DetachCurrentThread(vm) on it (HotSpot allows this).
			pthread_setspecific (detachKey, vm);
			return e;
		}

		static uint detachKey;

		[DllImport ("libc")]
		static extern int pthread_key_create (out uint key, IntPtr destructor);

		[DllImport ("libc")]
		static extern int pthread_setspecific (uint key, IntPtr value);

		static void Create ()
		{
			lock (gate) {
				if (vm != IntPtr.Zero)
					return;
				string lib = FindLibJvm ();
				IntPtr create = NativeLibrary.GetExport (NativeLibrary.Load (lib), "JNI_CreateJavaVM");
				AcwDir = Directory.CreateTempSubdirectory ("acw").FullName;
				AppDomain.CurrentDomain.ProcessExit += (s, a) => { try { Directory.Delete (AcwDir, true); } catch { } };
				var jars = Directory.GetFiles (AppContext.BaseDirectory, "*.jar").OrderBy (p => p, StringComparer.Ordinal);
				var options = new List<string> {
					"-Djava.class.path=" + string.Join (":", jars),
					"-Dmono.android.acw=" + AcwDir,
					"-Djava.awt.headless=true",
					"-Xrs",
					"-XX:-UsePerfData",
				};
				var extra = Environment.GetEnvironmentVariable ("XUTILS_JVM_OPTIONS");
				if (!string.IsNullOrWhiteSpace (extra))
					options.AddRange (extra.Split (' ', StringSplitOptions.RemoveEmptyEntries));
				Exception error = null;
				// HotSpot wants a thread with a known, roomy stack; the thread that made the VM stays parked.
				var ready = new ManualResetEventSlim ();
				var t = new Thread (() => {
					try {
						CreateOn (create, options);
					} catch (Exception e) {
						error = e;
					}
					ready.Set ();
					if (error == null)
						Thread.Sleep (Timeout.Infinite);
				}, 16 * 1024 * 1024) { IsBackground = true, Name = "JVM" };
				t.Start ();
				ready.Wait ();
				if (error != null)
					throw error;
			}
		}

		static void CreateOn (IntPtr create, List<string> options)
		{
			var opts = new JavaVMOption [options.Count];
			try {
				for (int i = 0; i < opts.Length; i++)
					opts [i].optionString = Marshal.StringToCoTaskMemUTF8 (options [i]);
				fixed (JavaVMOption* p = opts) {
					var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = opts.Length, options = p, ignoreUnrecognized = 0 };
					IntPtr jvm, e;
					int r = ((delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) create) (&jvm, &e, &args);
					if (r != 0)
						throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + r);
					if (pthread_key_create (out detachKey, (*(IntPtr**) jvm) [5]) != 0)
						throw new InvalidOperationException ("pthread_key_create failed");
					vm = jvm;
				}
			} finally {
				foreach (var o in opts)
					Marshal.FreeCoTaskMem (o.optionString);
			}
		}

		static string FindLibJvm ()
		{
			var homes = new List<string> ();
			var javaHome = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (javaHome))
				homes.Add (javaHome);
			const string java = "/usr/bin/java";
			if (File.Exists (java)) {
				var target = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
				homes.Add (Path.GetDirectoryName (Path.GetDirectoryName (target)));
			}
			foreach (var home in homes) {
				foreach (var rel in new [] { "lib/server/libjvm.so", "jre/lib/server/libjvm.so" }) {
					var p = Path.Combine (home, rel);
					if (File.Exists (p))
						return p;
				}
			}
			throw new DllNotFoundException ("libjvm.so not found (set JAVA_HOME or install a JDK with /usr/bin/java).");
		}

		internal static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		// Turns a pending Java exception into a C# Java.Lang.Throwable and clears it.
		internal static void Check ()
		{
			var e = Env;
			var fns = *(IntPtr**) e;
			if (((delegate* unmanaged<IntPtr, byte>) fns [228]) (e) == 0)
				return;
			var ex = ((delegate* unmanaged<IntPtr, IntPtr>) fns [15]) (e);
			((delegate* unmanaged<IntPtr, void>) fns [17]) (e);
			throw (Exception) Java.Lang.Object.GetObject (ex, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
		}

		// Calls with one or three handle arguments, giving a handle (checked for exceptions).
		internal static IntPtr H (int index, IntPtr a)
		{
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (index)) (Env, a);
			Check ();
			return r;
		}

		internal static IntPtr H (int index, IntPtr a, IntPtr b, IntPtr c)
		{
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (index)) (Env, a, b, c);
			Check ();
			return r;
		}

		internal static IntPtr FindClass (string jniName)
		{
			var c = Acw.FindGenerated (jniName);
			if (c != IntPtr.Zero)
				return NewLocalRef (c);
			var s = Marshal.StringToCoTaskMemUTF8 (jniName);
			try {
				return H (6, s);
			} finally {
				Marshal.FreeCoTaskMem (s);
			}
		}

		internal static IntPtr NewGlobalRef (IntPtr h) => h == IntPtr.Zero ? h : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, h);
		internal static IntPtr NewLocalRef (IntPtr h) => h == IntPtr.Zero ? h : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Env, h);

		internal static void DeleteGlobalRef (IntPtr h)
		{
			if (h != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Env, h);
		}

		internal static void DeleteLocalRef (IntPtr h)
		{
			if (h != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, h);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Env, a, b) != 0;
		internal static bool IsInstanceOf (IntPtr o, IntPtr c) => o != IntPtr.Zero && ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (32)) (Env, o, c) != 0;
		internal static IntPtr GetObjectClass (IntPtr o) => H (31, o);
		internal static IntPtr GetSuperclass (IntPtr c) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (10)) (Env, c);
		internal static IntPtr AllocObject (IntPtr c) => H (27, c);

		internal static IntPtr GetMethodID (IntPtr c, string name, string sig, bool isStatic) => MemberId (isStatic ? 113 : 33, c, name, sig);
		internal static IntPtr GetFieldID (IntPtr c, string name, string sig, bool isStatic) => MemberId (isStatic ? 144 : 94, c, name, sig);

		static IntPtr MemberId (int index, IntPtr c, string name, string sig)
		{
			var n = Marshal.StringToCoTaskMemUTF8 (name);
			var s = Marshal.StringToCoTaskMemUTF8 (sig);
			try {
				return H (index, c, n, s);
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		internal static IntPtr NewString (string value)
		{
			if (value == null)
				return IntPtr.Zero;
			fixed (char* p = value) {
				var r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, p, value.Length);
				Check ();
				return r;
			}
		}

		internal static string GetString (IntPtr s)
		{
			if (s == IntPtr.Zero)
				return null;
			int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Env, s);
			var r = new string ('\0', len);
			fixed (char* p = r)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (220)) (Env, s, 0, len, p);
			Check ();
			return r;
		}

		internal static int GetArrayLength (IntPtr a) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (171)) (Env, a);

		internal static IntPtr NewObjectArray (int length, IntPtr elementClass)
		{
			var r = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn (172)) (Env, length, elementClass, IntPtr.Zero);
			Check ();
			return r;
		}

		internal static IntPtr GetObjectArrayElement (IntPtr a, int i)
		{
			var r = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (173)) (Env, a, i);
			Check ();
			return r;
		}

		internal static void SetObjectArrayElement (IntPtr a, int i, IntPtr v)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn (174)) (Env, a, i, v);
			Check ();
		}

		// Primitive arrays: kind 0 = boolean ... 7 = double, in JNI's order.
		internal static IntPtr NewPrimitiveArray (int kind, int length)
		{
			var r = ((delegate* unmanaged<IntPtr, int, IntPtr>) Fn (175 + kind)) (Env, length);
			Check ();
			return r;
		}

		internal static void ArrayRegion (int kind, bool set, IntPtr a, int length, void* buffer)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) Fn ((set ? 207 : 199) + kind)) (Env, a, 0, length, buffer);
			Check ();
		}

		internal static void Throw (IntPtr throwable) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (13)) (Env, throwable);

		internal static void ThrowNew (IntPtr cls, string message)
		{
			var m = Marshal.StringToCoTaskMemUTF8 (message);
			try {
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (14)) (Env, cls, m);
			} finally {
				Marshal.FreeCoTaskMem (m);
			}
		}

		internal static void RegisterNatives (IntPtr cls, IntPtr methods, int count)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, int>) Fn (215)) (Env, cls, methods, count);
			Check ();
		}

		// Method calls. Virtual: index of Call<T>MethodA; nonvirtual: +30; static: Call Static (116 + 3k).
		internal const int Object = 0, Boolean = 1, Byte = 2, Char = 3, Short = 4, Int = 5, Long = 6, Float = 7, Double = 8, Void = 9;

		internal static int CallIndex (int kind, bool isStatic, bool nonvirtual) => (isStatic ? 116 : nonvirtual ? 66 : 36) + 3 * kind;

		// target is the object (instance calls) or the class (static calls); cls is set for nonvirtual calls.
		internal static JniArgumentValue Call (int kind, IntPtr target, IntPtr cls, IntPtr mid, bool isStatic, JniArgumentValue* args)
		{
			bool nv = !isStatic && cls != IntPtr.Zero;
			var f = Fn (CallIndex (kind, isStatic, nv));
			var e = Env;
			JniArgumentValue r = default;
			if (nv) {
				switch (kind) {
				case Object: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) f) (e, target, cls, mid, args)); break;
				case Boolean: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) f) (e, target, cls, mid, args) != 0); break;
				case Byte: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, sbyte>) f) (e, target, cls, mid, args)); break;
				case Char: r = new JniArgumentValue ((char) ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, ushort>) f) (e, target, cls, mid, args)); break;
				case Short: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, short>) f) (e, target, cls, mid, args)); break;
				case Int: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) f) (e, target, cls, mid, args)); break;
				case Long: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) f) (e, target, cls, mid, args)); break;
				case Float: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, float>) f) (e, target, cls, mid, args)); break;
				case Double: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) f) (e, target, cls, mid, args)); break;
				default: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) f) (e, target, cls, mid, args); break;
				}
			} else {
				switch (kind) {
				case Object: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) f) (e, target, mid, args)); break;
				case Boolean: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) f) (e, target, mid, args) != 0); break;
				case Byte: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, sbyte>) f) (e, target, mid, args)); break;
				case Char: r = new JniArgumentValue ((char) ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, ushort>) f) (e, target, mid, args)); break;
				case Short: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, short>) f) (e, target, mid, args)); break;
				case Int: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) f) (e, target, mid, args)); break;
				case Long: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, long>) f) (e, target, mid, args)); break;
				case Float: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, float>) f) (e, target, mid, args)); break;
				case Double: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, double>) f) (e, target, mid, args)); break;
				default: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) f) (e, target, mid, args); break;
				}
			}
			Check ();
			return r;
		}

		// Fields of the kinds the field accessors use (object, int, long, double): Get<T>Field is 95 + k, Set<T>Field 104 + k; static ones 145 + k and 154 + k.
		internal static JniArgumentValue GetField (int kind, IntPtr target, IntPtr fid, bool isStatic)
		{
			var f = Fn ((isStatic ? 145 : 95) + kind);
			var e = Env;
			JniArgumentValue r;
			switch (kind) {
			case Object: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) f) (e, target, fid)); break;
			case Int: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) f) (e, target, fid)); break;
			case Long: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) f) (e, target, fid)); break;
			default: r = new JniArgumentValue (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double>) f) (e, target, fid)); break;
			}
			Check ();
			return r;
		}

		// Every jvalue member is passed as its own width; the union's low bytes hold it (little-endian).
		internal static void SetField (int kind, IntPtr target, IntPtr fid, bool isStatic, JniArgumentValue v)
		{
			var f = Fn ((isStatic ? 154 : 104) + kind);
			var e = Env;
			switch (kind) {
			case Object: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) f) (e, target, fid, v.l); break;
			case Int: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) f) (e, target, fid, v.i); break;
			case Long: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long, void>) f) (e, target, fid, v.j); break;
			default: ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double, void>) f) (e, target, fid, v.d); break;
			}
			Check ();
		}

		// The kind of a JNI type descriptor ("I", "Ljava/lang/String;", "[B" ...).
		internal static int KindOf (string descriptor)
		{
			switch (descriptor [0]) {
			case 'Z': return Boolean;
			case 'B': return Byte;
			case 'C': return Char;
			case 'S': return Short;
			case 'I': return Int;
			case 'J': return Long;
			case 'F': return Float;
			case 'D': return Double;
			case 'V': return Void;
			default: return Object;
			}
		}
	}
}
