// Stand-in for the host runtime: Java.Lang.Class, the C# peer of a java.lang.Class.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Class", typeof (Class));

		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		// Java's getName(), e.g. "java.lang.String" or "com.pelrilix.xutils.DbUtils$DaoConfig".
		public unsafe string Name {
			get {
				var r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// The Java class of a peer type, or the one made for a C# subclass or implementation.
		public static Class FromType (Type type) =>
			GetObject<Class> (Peers.ClassRef (type), JniHandleOwnership.DoNotTransfer);

		// The class of this name (dots, e.g. "java.util.ArrayList"), from the application's class path.
		public static Class ForName (string className) =>
			GetObject<Class> (JNIEnv.FindClass (className.Replace ('.', '/')), JniHandleOwnership.TransferLocalRef);
	}
}
