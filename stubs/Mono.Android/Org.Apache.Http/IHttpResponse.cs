// Stand-in: the C# peer of Apache HttpClient's org.apache.http.HttpResponse (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http {
	[Register ("org/apache/http/HttpResponse", "", "Org.Apache.Http.IHttpResponseInvoker")]
	public interface IHttpResponse : IJavaObject {
	}

	[Register ("org/apache/http/HttpResponse", DoNotGenerateAcw=true)]
	internal class IHttpResponseInvoker : global::Java.Lang.Object, IHttpResponse {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/apache/http/HttpResponse", typeof (IHttpResponseInvoker));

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
						JNIEnv.GetClassNameFromInstance (handle), "org.apache.http.HttpResponse"));
			return handle;
		}

		/// <summary>
		/// The constructor only validates the handle here; Mono.Android's invoker also keeps a
		/// global reference to the instance's own class, which its ThresholdClass returns instead
		/// of the interface's.
		/// </summary>
		public IHttpResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		}
	}
}
