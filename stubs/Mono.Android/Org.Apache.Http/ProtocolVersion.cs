// Stand-in: the C# peer of Apache HttpClient's org.apache.http.ProtocolVersion (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http {
	[Register ("org/apache/http/ProtocolVersion", DoNotGenerateAcw=true)]
	public class ProtocolVersion : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/http/ProtocolVersion", typeof (ProtocolVersion));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ProtocolVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
