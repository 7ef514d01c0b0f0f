// Stand-in: the C# peer of Apache HttpClient's org.apache.http.client.methods.HttpRequestBase (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http.Client.Methods {
	[Register ("org/apache/http/client/methods/HttpRequestBase", DoNotGenerateAcw=true)]
	public abstract class HttpRequestBase : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/http/client/methods/HttpRequestBase", typeof (HttpRequestBase));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HttpRequestBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// In this stub, addHeader is declared on HttpRequestBase, which derives from
		/// Java.Lang.Object; in Mono.Android, HttpRequestBase derives from AbstractHttpMessage,
		/// where addHeader is bound, and it implements IHttpUriRequest.
		/// </summary>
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
