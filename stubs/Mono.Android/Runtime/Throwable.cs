// Stand-in for the host runtime: Java.Lang.Throwable, a System.Exception that is the C# peer of a Java
// throwable. A Java exception pending after a JNI call arrives in C# as one of these.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Exception, IJavaObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		PeerHandle peer;
		string message, javaText;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Throwable ()
		{
			peer.Release (this, true);
		}

		public IntPtr Handle => peer.Handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected unsafe void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			peer.Release (this, false);
			peer.Set (this, value, transfer);
			if (Handle == IntPtr.Zero)
				return;
			var m = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null);
			message = JNIEnv.GetString (m.Handle, JniHandleOwnership.TransferLocalRef);
			var t = _members.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null);
			javaText = JNIEnv.GetString (t.Handle, JniHandleOwnership.TransferLocalRef);
			using (var c = Class)
				JavaClassName = c.Name;
		}

		// The Java class name, e.g. "java.lang.NumberFormatException".
		public string JavaClassName { get; private set; }

		// Java's getMessage(), else the Java class name.
		public override string Message => message ?? JavaClassName ?? base.Message;

		public Class Class => Object.GetObject<Class> (JNIEnv.GetObjectClass (Handle), JniHandleOwnership.TransferLocalRef);

		public override string ToString () => javaText == null ? base.ToString () : javaText + Environment.NewLine + StackTrace;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			peer.Release (this, !disposing);
		}
	}
}
