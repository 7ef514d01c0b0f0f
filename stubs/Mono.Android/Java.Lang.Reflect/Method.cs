// Stand-in for the host's peer of java.lang.reflect.Method: a getter or setter returned by the library, read back by name.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang.Reflect {
	/// <summary>
	/// This stub derives Method straight from Java.Lang.Object, whereas Mono.Android's Method
	/// descends from AccessibleObject.
	/// </summary>
	[Register ("java/lang/reflect/Method", DoNotGenerateAcw=true)]
	public sealed class Method : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/reflect/Method", typeof (Method));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Method (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
