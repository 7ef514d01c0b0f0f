// Stand-in: the C# peer of Apache HttpClient's org.apache.http.conn.ssl.SSLSocketFactory (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http.Conn.Ssl {
	[Register ("org/apache/http/conn/ssl/SSLSocketFactory", DoNotGenerateAcw=true)]
	public class SSLSocketFactory : global::Java.Lang.Object, global::Org.Apache.Http.Conn.Schemes.ISchemeSocketFactory {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/http/conn/ssl/SSLSocketFactory", typeof (SSLSocketFactory));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SSLSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("getSocketFactory", "()Lorg/apache/http/conn/ssl/SSLSocketFactory;", "")]
		public static unsafe SSLSocketFactory GetSocketFactory ()
		{
			const string __id = "getSocketFactory.()Lorg/apache/http/conn/ssl/SSLSocketFactory;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<SSLSocketFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
