// Stand-in: the C# peer of Apache HttpClient's org.apache.http.HttpVersion (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http {
	[Register ("org/apache/http/HttpVersion", DoNotGenerateAcw=true)]
	public sealed class HttpVersion : global::Org.Apache.Http.ProtocolVersion {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/http/HttpVersion", typeof (HttpVersion));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal HttpVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("HTTP_1_1")]
		public static HttpVersion Http11 {
			get {
				return global::Java.Lang.Object.GetObject<HttpVersion> (_members.StaticFields.GetObjectValue ("HTTP_1_1.Lorg/apache/http/HttpVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
