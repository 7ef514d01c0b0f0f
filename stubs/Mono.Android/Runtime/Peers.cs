// Stand-in for the host runtime: the map from Java class names to C# peer types (from [Register] types of the
// loaded assemblies) and the registry that keeps one C# peer per Java object.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	static unsafe class Peers
	{
		// ---- type map ----
		static Dictionary<string, List<Type>> map;
		static readonly ConcurrentDictionary<Type, RegisterAttribute> registers = new ConcurrentDictionary<Type, RegisterAttribute> ();
		static readonly ConcurrentDictionary<Type, IntPtr> classRefs = new ConcurrentDictionary<Type, IntPtr> ();
		static readonly ConcurrentDictionary<(string, Type), Type> resolved = new ConcurrentDictionary<(string, Type), Type> ();

		static Peers ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (registers) map = null; resolved.Clear (); };
		}

		internal static RegisterAttribute RegisterOf (Type t) =>
			registers.GetOrAdd (t, x => (RegisterAttribute) Attribute.GetCustomAttribute (x, typeof (RegisterAttribute), false));

		// A binding of a Java class or interface (its Java class exists already), as opposed to a C# type
		// whose Java class the runtime makes (a C# subclass, or a Register("mono/...") type).
		internal static bool IsPeerType (Type t)
		{
			var r = RegisterOf (t);
			return r != null && (r.DoNotGenerateAcw || t.IsInterface);
		}

		internal static string JniName (Type t)
		{
			var r = RegisterOf (t);
			if (r != null)
				return r.Name;
			return Acw.JniNameOf (t);
		}

		// Global reference to the Java class standing for `t` (made at run time for C# subclasses).
		internal static IntPtr ClassRef (Type t)
		{
			if (classRefs.TryGetValue (t, out var c))
				return c;
			if (IsPeerType (t)) {
				var local = Jni.FindClass (RegisterOf (t).Name);
				c = Jni.NewGlobalRef (local);
				Jni.DeleteLocalRef (local);
			} else
				c = Acw.ClassFor (t);
			return classRefs.GetOrAdd (t, c);
		}

		internal static List<Type> TypesFor (string jniName)
		{
			Dictionary<string, List<Type>> m;
			lock (registers) {
				if (map == null)
					map = BuildMap ();
				m = map;
			}
			return m.TryGetValue (jniName, out var list) ? list : null;
		}

		static Dictionary<string, List<Type>> BuildMap ()
		{
			var result = new Dictionary<string, List<Type>> ();
			var self = typeof (Peers).Assembly;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (a.IsDynamic || (a != self && !a.GetReferencedAssemblies ().Any (n => n.Name == self.GetName ().Name)))
					continue;
				Type [] types;
				try {
					types = a.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var t in types) {
					if (t.ContainsGenericParameters)
						continue;
					var r = RegisterOf (t);
					if (r == null)
						continue;
					if (!result.TryGetValue (r.Name, out var list))
						result [r.Name] = list = new List<Type> ();
					list.Add (t);
				}
			}
			return result;
		}

		static bool CanWrap (Type t) =>
			!t.IsAbstract && !t.IsInterface && IsPeerType (t) &&
			t.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null) != null;

		static int Depth (Type t)
		{
			int d = 0;
			for (; t != null; t = t.BaseType)
				d++;
			return d;
		}

		static readonly JniType classClass = new JniType ("java/lang/Class");

		internal static string ClassName (IntPtr cls)
		{
			var s = Jni.Call (Jni.Object, cls, IntPtr.Zero, classClass.MethodId ("getName.()Ljava/lang/String;", false), false, null).l;
			try {
				return Jni.GetString (s);
			} finally {
				Jni.DeleteLocalRef (s);
			}
		}

		// The type to wrap `handle` in: the most derived peer type registered for its Java class or a
		// superclass that is assignable to `target`; for an interface, its invoker.
		internal static Type Resolve (IntPtr handle, Type target)
		{
			var cls = Jni.GetObjectClass (handle);
			var className = ClassName (cls);
			if (resolved.TryGetValue ((className, target), out var found)) {
				Jni.DeleteLocalRef (cls);
				return found;
			}
			try {
				while (cls != IntPtr.Zero && found == null) {
					var types = TypesFor (ClassName (cls).Replace ('.', '/'));
					found = MostDerived (types, target);
					var super = Jni.GetSuperclass (cls);
					Jni.DeleteLocalRef (cls);
					cls = super;
				}
			} finally {
				Jni.DeleteLocalRef (cls);
			}
			found ??= InvokerOf (target) ?? (CanWrap (target) ? target : null);
			if (found == null)
				throw new InvalidCastException ($"No C# peer type for Java class '{className}' is assignable to '{target.FullName}'.");
			return resolved.GetOrAdd ((className, target), found);
		}

		// An interface's invoker, named by the third argument of its Register ("Outer/Inner" = nested type);
		// an abstract class's, registered under the same Java name.
		internal static Type InvokerOf (Type t)
		{
			var r = RegisterOf (t);
			if (r == null)
				return null;
			if (t.IsInterface && !string.IsNullOrEmpty (r.Connector)) {
				var n = r.Connector.Replace ('/', '+');
				return t.Assembly.GetType (n) ?? Type.GetType (n);
			}
			return MostDerived (TypesFor (r.Name), t);
		}

		static Type MostDerived (List<Type> types, Type target) =>
			types?.Where (t => target.IsAssignableFrom (t) && CanWrap (t)).OrderByDescending (Depth).FirstOrDefault ();

		internal static IJavaObject Create (Type t, IntPtr handle, JniHandleOwnership transfer)
		{
			try {
				return (IJavaObject) Activator.CreateInstance (t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				throw e.InnerException;
			}
		}

		// ---- registry: one peer per Java object ----
		sealed class Entry
		{
			public IJavaObject Strong;
			public WeakReference<IJavaObject> Weak;
			public IJavaObject Target => Strong ?? (Weak.TryGetTarget (out var t) ? t : null);
		}

		static readonly Dictionary<int, List<Entry>> registry = new Dictionary<int, List<Entry>> ();
		static readonly JniType system = new JniType ("java/lang/System");

		internal static int IdentityHash (IntPtr handle)
		{
			var a = new JniArgumentValue (handle);
			return Jni.Call (Jni.Int, system.PeerReference.Handle, IntPtr.Zero,
				system.MethodId ("identityHashCode.(Ljava/lang/Object;)I", true), true, &a).i;
		}

		static IJavaObject Find (List<Entry> list, IntPtr handle)
		{
			for (int i = list.Count - 1; i >= 0; i--) {
				var t = list [i].Target;
				if (t == null || t.Handle == IntPtr.Zero)
					list.RemoveAt (i);
				else if (Jni.IsSameObject (t.Handle, handle))
					return t;
			}
			return null;
		}

		internal static IJavaObject Peek (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			int hash = IdentityHash (handle);
			lock (registry)
				return registry.TryGetValue (hash, out var list) ? Find (list, handle) : null;
		}

		// Registers `peer` unless the Java object has a live peer already. A C# subclass instance is held
		// strongly (Java may call it while C# holds no reference), a wrapper of a Java object weakly.
		internal static bool Add (IJavaObject peer, int hash)
		{
			lock (registry) {
				if (!registry.TryGetValue (hash, out var list))
					registry [hash] = list = new List<Entry> ();
				if (Find (list, peer.Handle) != null)
					return false;
				list.Add (IsPeerType (peer.GetType ()) ? new Entry { Weak = new WeakReference<IJavaObject> (peer) } : new Entry { Strong = peer });
				return true;
			}
		}

		internal static void Remove (IJavaObject peer, int hash)
		{
			lock (registry) {
				if (registry.TryGetValue (hash, out var list)) {
					list.RemoveAll (e => e.Target == null || e.Target == peer);
					if (list.Count == 0)
						registry.Remove (hash);
				}
			}
		}
	}

	// The state every peer (Java.Lang.Object, Java.Lang.Throwable) keeps: its global reference.
	struct PeerHandle
	{
		internal IntPtr Handle;
		int hash;
		bool registered;

		internal void Set (IJavaObject owner, IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero) {
				Handle = IntPtr.Zero;
				return;
			}
			Handle = Jni.NewGlobalRef (value);
			JNIEnv.DeleteRef (value, transfer);
			hash = Peers.IdentityHash (Handle);
			registered = Peers.Add (owner, hash);
		}

		internal void Release (IJavaObject owner, bool finalizing)
		{
			var h = Handle;
			if (h == IntPtr.Zero)
				return;
			if (registered && !finalizing)
				Peers.Remove (owner, hash);
			Handle = IntPtr.Zero;
			registered = false;
			Jni.DeleteGlobalRef (h);
		}
	}
}
