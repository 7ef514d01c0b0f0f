// Stand-in for the host's peer of java.io.File: a path made in C# or returned by the library, read back by path and existence.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO {
	[Register ("java/io/File", DoNotGenerateAcw=true)]
	public class File : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/File", typeof (File));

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

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		/// <summary>
		/// Here Path is non-virtual and registered with an empty connector. Mono.Android's
		/// File.Path is virtual and has a connector, so a managed subclass can override getPath
		/// there but not here.
		/// </summary>
		public unsafe string Path {
			[Register ("getPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPath.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Exists is also non-virtual with an empty connector here, unlike Mono.Android's virtual
		/// File.Exists.
		/// </summary>
		[Register ("exists", "()Z", "")]
		public unsafe bool Exists ()
		{
			const string __id = "exists.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}
	}
}
