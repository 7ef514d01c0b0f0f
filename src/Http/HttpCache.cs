/*
 * Wraps a Java cache that maps a URL string to a string, with a lookup by URL and a call that
 * empties it. Both calls go straight to the Java object; nothing is stored on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='HttpCache']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/http/HttpCache", DoNotGenerateAcw=true)]
	public sealed partial class HttpCache : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/http/HttpCache", typeof (HttpCache));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot build one; it only wraps an existing Java
		/// handle.
		/// </summary>
		internal HttpCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='HttpCache']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Get (string url)
		{
			const string __id = "get.(Ljava/lang/String;)Ljava/lang/String;";
			// The URL becomes a new Java string local reference, freed in finally even when the
			// Java call throws.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString free the returned Java string's local reference
				// after copying it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='HttpCache']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
			try {
				// Empties the cache on the Java side; managed code holds no copy to clear.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
