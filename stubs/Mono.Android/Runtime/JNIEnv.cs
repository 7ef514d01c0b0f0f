// Stand-in for the host runtime: the JNIEnv statics the bindings use, and the conversions between C# values
// and Java objects (strings, boxed numbers, arrays, collections).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		public static IntPtr NewString (string value) => Jni.NewString (value);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			try {
				return Jni.GetString (value);
			} finally {
				DeleteRef (value, transfer);
			}
		}

		internal static void DeleteRef (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jni.DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				Jni.DeleteGlobalRef (handle);
		}

		public static void DeleteLocalRef (IntPtr handle) => Jni.DeleteLocalRef (handle);
		public static void DeleteGlobalRef (IntPtr handle) => Jni.DeleteGlobalRef (handle);
		public static IntPtr NewGlobalRef (IntPtr handle) => Jni.NewGlobalRef (handle);
		public static IntPtr GetObjectClass (IntPtr handle) => Jni.GetObjectClass (handle);
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => Jni.IsInstanceOf (handle, klass);
		public static IntPtr FindClass (string jniClassName) => Jni.FindClass (jniClassName);

		public static string GetClassNameFromInstance (IntPtr handle)
		{
			var c = Jni.GetObjectClass (handle);
			try {
				return Peers.ClassName (c);
			} finally {
				Jni.DeleteLocalRef (c);
			}
		}

		// The JNI name of the Java class standing for a C# type ("java/lang/Object", "mono/...").
		public static string GetJniName (Type type) => Peers.JniName (type);

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => Jni.GetMethodID (klass, name, signature, false);

		public static IntPtr CallObjectMethod (IntPtr instance, IntPtr method, JValue* args) => Jni.Call (Jni.Object, instance, IntPtr.Zero, method, false, (JniArgumentValue*) args).l;
		public static void CallVoidMethod (IntPtr instance, IntPtr method, JValue* args) => Jni.Call (Jni.Void, instance, IntPtr.Zero, method, false, (JniArgumentValue*) args);
		public static bool CallBooleanMethod (IntPtr instance, IntPtr method, JValue* args) => Jni.Call (Jni.Boolean, instance, IntPtr.Zero, method, false, (JniArgumentValue*) args).z != 0;

		public static IntPtr CallObjectMethod (IntPtr instance, IntPtr method, params JValue [] args) { fixed (JValue* p = args) return CallObjectMethod (instance, method, p); }
		public static bool CallBooleanMethod (IntPtr instance, IntPtr method, params JValue [] args) { fixed (JValue* p = args) return CallBooleanMethod (instance, method, p); }

		// A new local reference to the Java object of a peer.
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Jni.NewLocalRef (value.Handle);

		// AllocObject of a Java class by JNI name; a "mono/..." name is the class made for its C# type.
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] args)
		{
			var types = Peers.TypesFor (jniClassName);
			if (types != null && types.Count > 0)
				return StartCreateInstance (types [0], signature, args);
			var c = Jni.FindClass (jniClassName);
			try {
				return Jni.AllocObject (c);
			} finally {
				Jni.DeleteLocalRef (c);
			}
		}

		public static IntPtr StartCreateInstance (Type type, string signature, params JValue [] args) => Jni.AllocObject (Peers.ClassRef (type));

		// Runs the constructor `signature` of the object's own class non-virtually on it.
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] args)
		{
			var c = Jni.GetObjectClass (instance);
			try {
				var id = Jni.GetMethodID (c, "<init>", signature, false);
				fixed (JValue* p = args)
					Jni.Call (Jni.Void, instance, c, id, false, (JniArgumentValue*) p);
			} finally {
				Jni.DeleteLocalRef (c);
			}
		}

		// ---- arrays ----
		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : NewArray ((Array) array, typeof (T));

		public static IntPtr NewArray (Array array, Type elementType)
		{
			if (array == null)
				return IntPtr.Zero;
			int kind = JavaConvert.PrimitiveKind (elementType);
			IntPtr a;
			if (kind != Jni.Object)
				a = Jni.NewPrimitiveArray (kind - 1, array.Length);
			else {
				var c = JavaConvert.ElementClass (elementType);
				try {
					a = Jni.NewObjectArray (array.Length, c);
				} finally {
					Jni.DeleteLocalRef (c);
				}
			}
			CopyArray (array, elementType, a);
			return a;
		}

		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			if (array == IntPtr.Zero)
				return null;
			try {
				var r = Array.CreateInstance (elementType, Jni.GetArrayLength (array));
				CopyArray (array, r, elementType);
				return r;
			} finally {
				DeleteRef (array, transfer);
			}
		}

		public static void CopyArray<T> (T [] source, IntPtr destination) => CopyArray (source, typeof (T), destination);

		public static void CopyArray<T> (IntPtr source, T [] destination) => CopyArray (source, destination, typeof (T));

		public static void CopyArray (Array source, Type elementType, IntPtr destination)
		{
			if (source == null || destination == IntPtr.Zero)
				return;
			int kind = JavaConvert.PrimitiveKind (elementType);
			if (kind != Jni.Object) {
				var buffer = JavaConvert.ToJavaPrimitives (source, elementType);
				fixed (byte* p = buffer)
					Jni.ArrayRegion (kind - 1, true, destination, source.Length, p);
				return;
			}
			for (int i = 0; i < source.Length; i++) {
				var h = JavaConvert.ToLocal (source.GetValue (i));
				try {
					Jni.SetObjectArrayElement (destination, i, h);
				} finally {
					Jni.DeleteLocalRef (h);
				}
			}
		}

		public static void CopyArray (IntPtr source, Array destination, Type elementType)
		{
			if (source == IntPtr.Zero || destination == null)
				return;
			int kind = JavaConvert.PrimitiveKind (elementType);
			int n = Math.Min (destination.Length, Jni.GetArrayLength (source));
			if (kind != Jni.Object) {
				var buffer = new byte [Math.Max (1, n * JavaConvert.Size (kind))];
				fixed (byte* p = buffer)
					Jni.ArrayRegion (kind - 1, false, source, n, p);
				JavaConvert.FromJavaPrimitives (buffer, destination, n, elementType);
				return;
			}
			for (int i = 0; i < n; i++)
				destination.SetValue (JavaConvert.FromLocal (Jni.GetObjectArrayElement (source, i), JniHandleOwnership.TransferLocalRef, elementType), i);
		}
	}

	// C# values to Java objects and back.
	static unsafe class JavaConvert
	{
		static readonly (Type Type, JniType Class, string Sig)[] boxes = {
			(typeof (int), new JniType ("java/lang/Integer"), "I"),
			(typeof (long), new JniType ("java/lang/Long"), "J"),
			(typeof (bool), new JniType ("java/lang/Boolean"), "Z"),
			(typeof (double), new JniType ("java/lang/Double"), "D"),
			(typeof (float), new JniType ("java/lang/Float"), "F"),
			(typeof (short), new JniType ("java/lang/Short"), "S"),
			(typeof (sbyte), new JniType ("java/lang/Byte"), "B"),
			(typeof (char), new JniType ("java/lang/Character"), "C"),
		};
		static readonly JniType stringClass = new JniType ("java/lang/String");
		static readonly JniType numberClass = new JniType ("java/lang/Number");

		internal static int PrimitiveKind (Type t)
		{
			if (t == typeof (bool)) return Jni.Boolean;
			if (t == typeof (sbyte) || t == typeof (byte)) return Jni.Byte;
			if (t == typeof (char)) return Jni.Char;
			if (t == typeof (short)) return Jni.Short;
			if (t == typeof (int)) return Jni.Int;
			if (t == typeof (long)) return Jni.Long;
			if (t == typeof (float)) return Jni.Float;
			if (t == typeof (double)) return Jni.Double;
			return Jni.Object;
		}

		internal static int Size (int kind) => kind switch {
			Jni.Boolean or Jni.Byte => 1, Jni.Char or Jni.Short => 2, Jni.Int or Jni.Float => 4, _ => 8,
		};

		// Element class of a Java array for C# elements of type t (local reference).
		internal static IntPtr ElementClass (Type t)
		{
			if (t == typeof (string))
				return Jni.NewLocalRef (stringClass.PeerReference.Handle);
			if (t.IsArray) {
				int k = PrimitiveKind (t.GetElementType ());
				var probe = k != Jni.Object ? Jni.NewPrimitiveArray (k - 1, 0) : JNIEnv.NewArray (Array.CreateInstance (t.GetElementType (), 0), t.GetElementType ());
				try {
					return Jni.GetObjectClass (probe);
				} finally {
					Jni.DeleteLocalRef (probe);
				}
			}
			if (t == typeof (IJavaObject) || !typeof (IJavaObject).IsAssignableFrom (t))
				return Jni.FindClass ("java/lang/Object");
			return Jni.NewLocalRef (Peers.ClassRef (t));
		}

		internal static byte [] ToJavaPrimitives (Array source, Type t)
		{
			int n = source.Length, size = Size (PrimitiveKind (t));
			var buffer = new byte [Math.Max (1, n * size)];
			if (t == typeof (bool)) {
				for (int i = 0; i < n; i++)
					buffer [i] = (bool) source.GetValue (i) ? (byte) 1 : (byte) 0;
			} else
				Buffer.BlockCopy (source, 0, buffer, 0, n * size);
			return buffer;
		}

		internal static void FromJavaPrimitives (byte [] buffer, Array destination, int n, Type t)
		{
			if (t == typeof (bool)) {
				for (int i = 0; i < n; i++)
					destination.SetValue (buffer [i] != 0, i);
			} else
				Buffer.BlockCopy (buffer, 0, destination, 0, n * Size (PrimitiveKind (t)));
		}

		// A new local reference for a C# value: peers by handle, strings as Java strings, numbers and booleans
		// boxed, other collections as new Java collections.
		internal static IntPtr ToLocal (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case IJavaObject o: return Jni.NewLocalRef (o.Handle);
			case string s: return Jni.NewString (s);
			case byte b: return Box (typeof (sbyte), new JniArgumentValue ((sbyte) b));
			case bool z: return Box (typeof (bool), new JniArgumentValue (z));
			case sbyte v: return Box (typeof (sbyte), new JniArgumentValue (v));
			case char c: return Box (typeof (char), new JniArgumentValue (c));
			case short v: return Box (typeof (short), new JniArgumentValue (v));
			case int v: return Box (typeof (int), new JniArgumentValue (v));
			case long v: return Box (typeof (long), new JniArgumentValue (v));
			case float v: return Box (typeof (float), new JniArgumentValue (v));
			case double v: return Box (typeof (double), new JniArgumentValue (v));
			case IDictionary d: return JavaDictionary.ToLocalJniHandle (d);
			case Array a: return JNIEnv.NewArray (a, a.GetType ().GetElementType ());
			case IList l: return JavaList.ToLocalJniHandle (l);
			case ICollection c: return JavaCollection.ToLocalJniHandle (c);
			}
			// Any value of another type throws NotSupportedException in this stub, whereas the
			// Mono.Android runtime wraps such a value in an Android.Runtime.JavaObject and passes
			// that Java object on.
			throw new NotSupportedException ($"A {value.GetType ().FullName} has no Java counterpart.");
		}

		static IntPtr Box (Type t, JniArgumentValue v)
		{
			var b = boxes.First (x => x.Type == t);
			var id = b.Class.MethodId ($"valueOf.({b.Sig})L{b.Class.Name};", true);
			return Jni.Call (Jni.Object, b.Class.PeerReference.Handle, IntPtr.Zero, id, true, &v).l;
		}

		// A C# value for a Java object: for `object`, strings become strings, boxed numbers and booleans C#
		// values, anything else its peer; for a primitive type the unboxed value; else the peer of that type.
		internal static object FromLocal (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return target.IsValueType ? Activator.CreateInstance (target) : null;
			if (target == typeof (string))
				return JNIEnv.GetString (handle, transfer);
			if (target.IsArray)
				return JNIEnv.GetArray (handle, transfer, target.GetElementType ());
			if (target == typeof (object)) {
				if (Jni.IsInstanceOf (handle, stringClass.PeerReference.Handle))
					return JNIEnv.GetString (handle, transfer);
				foreach (var b in boxes)
					if (Jni.IsInstanceOf (handle, b.Class.PeerReference.Handle))
						return FromLocal (handle, transfer, b.Type);
				return Java.Lang.Object.GetObject (handle, transfer, typeof (Java.Lang.Object));
			}
			int kind = PrimitiveKind (target);
			if (kind == Jni.Object)
				return Java.Lang.Object.GetObject (handle, transfer, target);
			try {
				string sig = boxes.First (x => x.Type == (target == typeof (byte) ? typeof (sbyte) : target)).Sig;
				var cls = kind == Jni.Boolean ? boxes [2].Class : kind == Jni.Char ? boxes [7].Class : numberClass;
				var name = kind switch {
					Jni.Boolean => "booleanValue", Jni.Char => "charValue", Jni.Byte => "byteValue", Jni.Short => "shortValue",
					Jni.Int => "intValue", Jni.Long => "longValue", Jni.Float => "floatValue", _ => "doubleValue",
				};
				var v = Jni.Call (kind, handle, IntPtr.Zero, cls.MethodId (name + ".()" + sig, false), false, null);
				return kind switch {
					Jni.Boolean => v.z != 0, Jni.Char => (char) v.c, Jni.Short => v.s, Jni.Int => v.i, Jni.Long => v.j,
					Jni.Float => v.f, Jni.Double => v.d, _ => target == typeof (byte) ? (object) (byte) v.b : v.b,
				};
			} finally {
				JNIEnv.DeleteRef (handle, transfer);
			}
		}
	}
}
