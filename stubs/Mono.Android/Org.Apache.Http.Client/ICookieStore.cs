// Stand-in: the C# peer of Apache HttpClient's org.apache.http.client.CookieStore (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http.Client {
	[Register ("org/apache/http/client/CookieStore", "", "Org.Apache.Http.Client.ICookieStoreInvoker")]
	public interface ICookieStore : IJavaObject {
	}

	[Register ("org/apache/http/client/CookieStore", DoNotGenerateAcw=true)]
	internal class ICookieStoreInvoker : global::Java.Lang.Object, ICookieStore {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/apache/http/client/CookieStore", typeof (ICookieStoreInvoker));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, _members.JniPeerType.PeerReference.Handle))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.http.client.CookieStore"));
			return handle;
		}

		/// <summary>
		/// The constructor only validates the handle here; Mono.Android's invoker also keeps a
		/// global reference to the instance's own class, which its ThresholdClass returns instead
		/// of the interface's.
		/// </summary>
		public ICookieStoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		}
	}
}
