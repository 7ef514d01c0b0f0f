// Stand-in: the C# peer of Apache HttpClient's org.apache.http.message.BasicHttpResponse (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http.Message {
	/// <summary>
	/// This stub derives from Java.Lang.Object, so addHeader is declared on this class; Apache's
	/// BasicHttpResponse, and Mono.Android's peer of it, derive from AbstractHttpMessage, where
	/// addHeader is declared.
	/// </summary>
	[Register ("org/apache/http/message/BasicHttpResponse", DoNotGenerateAcw=true)]
	public class BasicHttpResponse : global::Java.Lang.Object, global::Org.Apache.Http.IHttpResponse {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/http/message/BasicHttpResponse", typeof (BasicHttpResponse));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BasicHttpResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lorg/apache/http/ProtocolVersion;ILjava/lang/String;)V", "")]
		public unsafe BasicHttpResponse (global::Org.Apache.Http.ProtocolVersion ver, int code, string reason) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((ver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ver).Handle);
				__args [1] = new JniArgumentValue (code);
				__args [2] = new JniArgumentValue (native_reason);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/http/ProtocolVersion;ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/http/ProtocolVersion;ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_reason);
				global::System.GC.KeepAlive (ver);
			}
		}

		[Register ("addHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void AddHeader (string name, string value)
		{
			const string __id = "addHeader.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
