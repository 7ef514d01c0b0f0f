// Stand-in: the C# peer of Apache HttpClient's org.apache.http.conn.scheme.Scheme (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http.Conn.Schemes {
	[Register ("org/apache/http/conn/scheme/Scheme", DoNotGenerateAcw=true)]
	public sealed class Scheme : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/http/conn/scheme/Scheme", typeof (Scheme));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Scheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;ILorg/apache/http/conn/scheme/SchemeSocketFactory;)V", "")]
		public unsafe Scheme (string name, int port, global::Org.Apache.Http.Conn.Schemes.ISchemeSocketFactory factory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (port);
				__args [2] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILorg/apache/http/conn/scheme/SchemeSocketFactory;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILorg/apache/http/conn/scheme/SchemeSocketFactory;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (factory);
			}
		}
	}
}
