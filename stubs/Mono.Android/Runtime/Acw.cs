// Stand-in for the host runtime: the Java class of a C# type that Java calls (a C# subclass of a peer, a C#
// implementation of a peer interface, a Register("mono/...") type), made once at run time by
// mono.android.TypeManager, with its native methods bound to the delegates the connectors return.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime
{
	static unsafe class Acw
	{
		static readonly object gate = new object ();
		static readonly ConcurrentDictionary<string, IntPtr> classes = new ConcurrentDictionary<string, IntPtr> ();
		static readonly JniType typeManager = new JniType ("mono/android/TypeManager");

		const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		internal static string JniNameOf (Type t)
		{
			var r = Peers.RegisterOf (t);
			if (r != null)
				return r.Name;
			// A type without a Register gets "acw/" plus its full name here, with each character
			// other than a letter or digit replaced by an underscore; Mono.Android instead names
			// such Java classes with a package derived from a hash of the type's namespace and
			// assembly.
			var b = new StringBuilder ("acw/");
			foreach (var c in t.FullName)
				b.Append (char.IsLetterOrDigit (c) ? c : '_');
			return b.ToString ();
		}

		internal static IntPtr FindGenerated (string jniName) => classes.TryGetValue (jniName, out var c) ? c : IntPtr.Zero;

		// Global reference to the Java class of C# type `t`, made on first use.
		internal static IntPtr ClassFor (Type t)
		{
			lock (gate) {
				var name = JniNameOf (t);
				if (classes.TryGetValue (name, out var existing))
					return existing;
				var peer = t.BaseType;
				while (!Peers.IsPeerType (peer))
					peer = peer.BaseType;
				var members = new List<(string Name, string Sig, Delegate Handler)> ();
				for (var u = t; u != peer; u = u.BaseType)
					foreach (var m in u.GetMethods (Declared))
						if (m.IsVirtual && (m.Attributes & MethodAttributes.NewSlot) == 0 && Overridden (m) is var (r, declaring) && r != null)
							Add (members, r, declaring);
				var interfaces = t.GetInterfaces ().Where (i => Peers.RegisterOf (i) != null && !i.IsAssignableFrom (peer)).ToArray ();
				foreach (var i in interfaces)
					foreach (var m in i.GetMethods ())
						if (Attribute.GetCustomAttribute (m, typeof (RegisterAttribute), false) is RegisterAttribute r)
							Add (members, r, i);
				var cls = Generate (name, Peers.ClassRef (peer), interfaces, members);
				classes [name] = cls;
				return cls;
			}
		}

		// The Register (with a connector) of the member that method `m` overrides, and the type declaring it.
		static (RegisterAttribute, Type) Overridden (MethodInfo m)
		{
			var types = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
			for (var b = m.DeclaringType.BaseType; b != null; b = b.BaseType) {
				var bm = b.GetMethod (m.Name, Declared, null, types, null);
				if (bm != null && Attribute.GetCustomAttribute (bm, typeof (RegisterAttribute), false) is RegisterAttribute r && !string.IsNullOrEmpty (r.Connector))
					return (r, b);
			}
			return (null, null);
		}

		static void Add (List<(string, string, Delegate)> members, RegisterAttribute r, Type declaring)
		{
			if (string.IsNullOrEmpty (r.Connector) || members.Any (x => x.Item1 == r.Name && x.Item2 == r.Signature))
				return;
			var method = r.Connector;
			var type = declaring;
			int colon = method.IndexOf (':');
			if (colon >= 0) {
				var typeName = method.Substring (colon + 1).Trim ().Replace ('/', '+');
				method = method.Substring (0, colon);
				type = Type.GetType (typeName) ?? declaring.Assembly.GetType (typeName.Split (',') [0]) ??
					throw new TypeLoadException ("Connector type not found: " + typeName);
			} else if (declaring.IsInterface)
				type = Peers.InvokerOf (declaring);
			var get = type.GetMethod (method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) ??
				throw new MissingMethodException (type.FullName, method);
			members.Add ((r.Name, r.Signature, (Delegate) get.Invoke (null, null)));
		}

		static IntPtr Generate (string name, IntPtr super, Type [] interfaces, List<(string Name, string Sig, Delegate Handler)> members)
		{
			var specs = new List<string> ();
			for (int i = 0; i < members.Count; i++)
				specs.AddRange (new [] { members [i].Name, members [i].Sig, "n_" + members [i].Name + "_" + i });
			var classClass = Jni.FindClass ("java/lang/Class");
			var ifaces = Jni.NewObjectArray (interfaces.Length, classClass);
			Jni.DeleteLocalRef (classClass);
			for (int i = 0; i < interfaces.Length; i++)
				Jni.SetObjectArrayElement (ifaces, i, Peers.ClassRef (interfaces [i]));
			var args = stackalloc JniArgumentValue [4];
			args [0] = new JniArgumentValue (Jni.NewString (name));
			args [1] = new JniArgumentValue (super);
			args [2] = new JniArgumentValue (ifaces);
			args [3] = new JniArgumentValue (JNIEnv.NewArray (specs.ToArray ()));
			IntPtr local;
			try {
				local = Jni.Call (Jni.Object, typeManager.PeerReference.Handle, IntPtr.Zero, typeManager.MethodId (
					"generate.(Ljava/lang/String;Ljava/lang/Class;[Ljava/lang/Class;[Ljava/lang/String;)Ljava/lang/Class;", true), true, args).l;
			} finally {
				Jni.DeleteLocalRef (args [0].l);
				Jni.DeleteLocalRef (ifaces);
				Jni.DeleteLocalRef (args [3].l);
			}
			var cls = Jni.NewGlobalRef (local);
			Jni.DeleteLocalRef (local);
			if (members.Count == 0)
				return cls;
			// JNINativeMethod { char* name; char* signature; void* fnPtr; }
			var natives = new IntPtr [members.Count * 3];
			try {
				for (int i = 0; i < members.Count; i++) {
					natives [3 * i] = Marshal.StringToCoTaskMemUTF8 (specs [3 * i + 2]);
					natives [3 * i + 1] = Marshal.StringToCoTaskMemUTF8 (members [i].Sig);
					natives [3 * i + 2] = Marshal.GetFunctionPointerForDelegate (members [i].Handler);
				}
				// Here the natives are bound by calling RegisterNatives directly on the class made
				// at run time; Mono.Android's build instead emits Java source for each such class,
				// whose static initializer registers its natives through
				// mono.android.Runtime.register.
				fixed (IntPtr* p = natives)
					Jni.RegisterNatives (cls, (IntPtr) p, members.Count);
			} finally {
				for (int i = 0; i < members.Count; i++) {
					Marshal.FreeCoTaskMem (natives [3 * i]);
					Marshal.FreeCoTaskMem (natives [3 * i + 1]);
				}
			}
			return cls;
		}
	}
}
