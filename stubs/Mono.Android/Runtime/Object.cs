// Stand-in for the host runtime: Java.Lang.Object, the C# peer of a java.lang.Object, holding a global
// reference; the base of every class binding.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		PeerHandle peer;

		public Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			unsafe {
				var r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Object ()
		{
			peer.Release (this, true);
		}

		public IntPtr Handle => peer.Handle;

		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		// Takes `value` as this peer's Java object (a global reference of its own) and registers the peer.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			peer.Release (this, false);
			peer.Set (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			peer.Release (this, !disposing);
		}

		public Class Class => GetObject<Class> (JNIEnv.GetObjectClass (Handle), JniHandleOwnership.TransferLocalRef);

		static Delegate cb_toString;
		static Delegate GetToStringHandler () =>
			cb_toString ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this) =>
			JNIEnv.NewString (GetObject<Object> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToString ());

		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public override unsafe string ToString ()
		{
			if (Handle == IntPtr.Zero)
				return GetType ().FullName;
			var r = _members.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString (r.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public override unsafe bool Equals (object obj)
		{
			if (ReferenceEquals (this, obj))
				return true;
			if (!(obj is IJavaObject o) || Handle == IntPtr.Zero)
				return false;
			var a = new JniArgumentValue (o.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("equals.(Ljava/lang/Object;)Z", this, &a);
		}

		public override unsafe int GetHashCode () =>
			Handle == IntPtr.Zero ? base.GetHashCode () : _members.InstanceMethods.InvokeVirtualInt32Method ("hashCode.()I", this, null);

		// A java.lang.String for a C# string, and back.
		public static implicit operator Object (string value) =>
			value == null ? null : GetObject<Object> (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);

		public static explicit operator string (Object value) => value?.ToString ();

		// The registered peer of `handle`, else a new one of the most derived peer type assignable to T.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class =>
			(T) GetObject (handle, transfer, typeof (T));

		// The form Java's calls into C# use: the C# object of a generated class must still be there (a
		// wrapper of its peer superclass would call Java, which would call back here).
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle != IntPtr.Zero && Peers.Peek (handle) == null && Acw.FindGenerated (JNIEnv.GetClassNameFromInstance (handle).Replace ('.', '/')) != IntPtr.Zero)
				throw new ObjectDisposedException (JNIEnv.GetClassNameFromInstance (handle), "Java called a C# object that was disposed.");
			return (T) GetObject (handle, transfer, typeof (T));
		}

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (type == typeof (object) || type == typeof (IJavaObject))
				type = typeof (Object);
			var existing = Peers.Peek (handle);
			if (existing != null && type.IsInstanceOfType (existing)) {
				JNIEnv.DeleteRef (handle, transfer);
				return existing;
			}
			return Peers.Create (Peers.Resolve (handle, type), handle, transfer);
		}
	}
}
