// Stand-in: the C# peer of Apache HttpClient's org.apache.http.entity.StringEntity (served by Debian's
// libhttpclient-java), for the binding's HTTP peers; it holds only what they and their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Http.Entity {
	/// <summary>
	/// This stub derives from Java.Lang.Object and implements only IHttpEntity; Apache's
	/// StringEntity, and Mono.Android's peer of it, derive from AbstractHttpEntity.
	/// </summary>
	[Register ("org/apache/http/entity/StringEntity", DoNotGenerateAcw=true)]
	public class StringEntity : global::Java.Lang.Object, global::Org.Apache.Http.IHttpEntity {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/http/entity/StringEntity", typeof (StringEntity));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected StringEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe StringEntity (string @string, string charset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			IntPtr native_string = JNIEnv.NewString (@string);
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_string);
				__args [1] = new JniArgumentValue (native_charset);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}
	}
}
