// Stand-in: the C# peer of Apache HttpClient's org.apache.http.impl.client.BasicCookieStore (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http.Impl.Client {
	[Register ("org/apache/http/impl/client/BasicCookieStore", DoNotGenerateAcw=true)]
	public class BasicCookieStore : global::Java.Lang.Object, global::Org.Apache.Http.Client.ICookieStore {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/http/impl/client/BasicCookieStore", typeof (BasicCookieStore));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BasicCookieStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BasicCookieStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
