// Stand-in for the host runtime: the per-class member tables the bindings call Java through.
using System;
using System.Collections.Concurrent;
using Android.Runtime;

namespace Java.Interop
{
	// A Java class found by its JNI name, held by a global reference, with its member ids cached.
	public sealed class JniType
	{
		readonly object gate = new object ();
		IntPtr gref;
		internal readonly ConcurrentDictionary<string, IntPtr> Ids = new ConcurrentDictionary<string, IntPtr> ();

		/// <summary>
		/// Java.Interop's public constructor looks the class up at once and fails there for an
		/// unknown name; this stub only stores the name and finds the class on the first
		/// PeerReference read.
		/// </summary>
		internal JniType (string name) { Name = name; }

		public string Name { get; }

		public JniObjectReference PeerReference {
			get {
				if (gref == IntPtr.Zero) {
					lock (gate) {
						if (gref == IntPtr.Zero) {
							var local = Jni.FindClass (Name);
							gref = Jni.NewGlobalRef (local);
							Jni.DeleteLocalRef (local);
						}
					}
				}
				return new JniObjectReference (gref, JniObjectReferenceType.Global);
			}
		}

		// "name.signature" keys; '#' marks static members, "~" fields.
		internal IntPtr MethodId (string encoded, bool isStatic) => Id ((isStatic ? "#" : "") + encoded, encoded, isStatic, Jni.GetMethodID);

		internal IntPtr FieldId (string encoded, bool isStatic) => Id ((isStatic ? "~#" : "~") + encoded, encoded, isStatic, Jni.GetFieldID);

		IntPtr Id (string key, string encoded, bool isStatic, Func<IntPtr, string, string, bool, IntPtr> lookUp)
		{
			if (Ids.TryGetValue (key, out var id))
				return id;
			int dot = encoded.IndexOf ('.');
			id = lookUp (PeerReference.Handle, encoded.Substring (0, dot), encoded.Substring (dot + 1), isStatic);
			return Ids [key] = id;
		}
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) : this (jniPeerTypeName, managedPeerType, false)
		{
		}

		/// <summary>
		/// Neither argument is checked and isInterface is ignored in this stub, while Java.Interop
		/// rejects a null managed peer type with ArgumentNullException.
		/// </summary>
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		IntPtr Class => JniPeerType.PeerReference.Handle;

		static IntPtr HandleOf (IJavaObject self)
		{
			if (self == null)
				throw new ArgumentNullException (nameof (self));
			var h = self.Handle;
			if (h == IntPtr.Zero)
				throw new ObjectDisposedException (self.GetType ().FullName);
			return h;
		}

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers members) { m = members; }

			// AllocObject of the Java class for `declaringType`: the peer's own, or the one made for a C# subclass.
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var cls = declaringType == null || declaringType == m.ManagedPeerType ? m.Class : Peers.ClassRef (declaringType);
				return new JniObjectReference (Jni.AllocObject (cls), JniObjectReferenceType.Local);
			}

			// Runs this class's constructor non-virtually on the object StartCreateInstance made.
			public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
			{
				var id = m.JniPeerType.MethodId ("<init>." + constructorSignature, false);
				Jni.Call (Jni.Void, HandleOf (self), m.Class, id, false, parameters);
			}

			// Virtual unless `self` is a C# subclass with a Java class of its own: then the declaring class's
			// method runs, so a C# override calling base does not come back to itself through Java.
			JniArgumentValue Invoke (int kind, string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				var h = HandleOf (self);
				var id = m.JniPeerType.MethodId (encodedMember, false);
				var cls = Peers.IsPeerType (self.GetType ()) ? IntPtr.Zero : m.Class;
				return Jni.Call (kind, h, cls, id, false, parameters);
			}

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Invoke (Jni.Void, encodedMember, self, parameters);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Invoke (Jni.Boolean, encodedMember, self, parameters).z != 0;
			public sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Invoke (Jni.Byte, encodedMember, self, parameters).b;
			public char InvokeVirtualCharMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => (char) Invoke (Jni.Char, encodedMember, self, parameters).c;
			public short InvokeVirtualInt16Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Invoke (Jni.Short, encodedMember, self, parameters).s;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Invoke (Jni.Int, encodedMember, self, parameters).i;
			public long InvokeVirtualInt64Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Invoke (Jni.Long, encodedMember, self, parameters).j;
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Invoke (Jni.Float, encodedMember, self, parameters).f;
			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) => Invoke (Jni.Double, encodedMember, self, parameters).d;
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters) =>
				new JniObjectReference (Invoke (Jni.Object, encodedMember, self, parameters).l, JniObjectReferenceType.Local);
		}

		/// <summary>
		/// Only the void, boolean, long and object forms exist in this stub; Java.Interop has one
		/// for every primitive return kind.
		/// </summary>
		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers members) { m = members; }

			JniArgumentValue Invoke (int kind, string encodedMember, JniArgumentValue* parameters) =>
				Jni.Call (kind, m.Class, IntPtr.Zero, m.JniPeerType.MethodId (encodedMember, true), true, parameters);

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (Jni.Void, encodedMember, parameters);
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (Jni.Boolean, encodedMember, parameters).z != 0;
			public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => Invoke (Jni.Long, encodedMember, parameters).j;
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (Invoke (Jni.Object, encodedMember, parameters).l, JniObjectReferenceType.Local);
		}

		/// <summary>
		/// Only object, int, long and double fields can be read or written in this stub;
		/// Java.Interop covers every primitive kind.
		/// </summary>
		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers m;
			internal JniInstanceFields (JniPeerMembers members) { m = members; }

			JniArgumentValue Get (string encodedMember, IJavaObject self)
			{
				var h = HandleOf (self);
				var kind = Jni.KindOf (encodedMember.Substring (encodedMember.IndexOf ('.') + 1));
				return Jni.GetField (kind, h, m.JniPeerType.FieldId (encodedMember, false), false);
			}

			void Set (string encodedMember, IJavaObject self, JniArgumentValue value)
			{
				var h = HandleOf (self);
				var kind = Jni.KindOf (encodedMember.Substring (encodedMember.IndexOf ('.') + 1));
				Jni.SetField (kind, h, m.JniPeerType.FieldId (encodedMember, false), false, value);
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaObject self) => new JniObjectReference (Get (encodedMember, self).l, JniObjectReferenceType.Local);
			public int GetInt32Value (string encodedMember, IJavaObject self) => Get (encodedMember, self).i;
			public long GetInt64Value (string encodedMember, IJavaObject self) => Get (encodedMember, self).j;
			public double GetDoubleValue (string encodedMember, IJavaObject self) => Get (encodedMember, self).d;

			public void SetValue (string encodedMember, IJavaObject self, JniObjectReference value) => Set (encodedMember, self, new JniArgumentValue (value));
			public void SetValue (string encodedMember, IJavaObject self, int value) => Set (encodedMember, self, new JniArgumentValue (value));
			public void SetValue (string encodedMember, IJavaObject self, long value) => Set (encodedMember, self, new JniArgumentValue (value));
			public void SetValue (string encodedMember, IJavaObject self, double value) => Set (encodedMember, self, new JniArgumentValue (value));
		}

		/// <summary>
		/// Only object fields can be read in this stub, and none can be set, unlike Java.Interop,
		/// which reads and writes static fields of every kind.
		/// </summary>
		public sealed class JniStaticFields
		{
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers members) { m = members; }

			public JniObjectReference GetObjectValue (string encodedMember) =>
				new JniObjectReference (Jni.GetField (Jni.Object, m.Class, m.JniPeerType.FieldId (encodedMember, true), true).l, JniObjectReferenceType.Local);
		}
	}
}

namespace Android.Runtime
{
	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface) { }
	}
}
