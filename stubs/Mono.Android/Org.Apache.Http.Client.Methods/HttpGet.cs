// Stand-in: the C# peer of Apache HttpClient's org.apache.http.client.methods.HttpGet (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http.Client.Methods {
	[Register ("org/apache/http/client/methods/HttpGet", DoNotGenerateAcw=true)]
	public class HttpGet : global::Org.Apache.Http.Client.Methods.HttpRequestBase {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/http/client/methods/HttpGet", typeof (HttpGet));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HttpGet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe HttpGet (string uri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uri);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}
	}
}
