/*
 * Wraps a Java HTTP response, exposing its status code and its body read as one string. Both
 * members call the Java object on each use; the managed side caches neither value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='ResponseStream']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/http/ResponseStream", DoNotGenerateAcw=true)]
	public sealed partial class ResponseStream : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/http/ResponseStream", typeof (ResponseStream));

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
		/// Wraps only an existing Java handle; nothing here creates a response.
		/// </summary>
		internal ResponseStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int StatusCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='ResponseStream']/method[@name='getStatusCode' and count(parameter)=0]"
			[Register ("getStatusCode", "()I", "")]
			get {
				const string __id = "getStatusCode.()I";
				try {
					// Read from Java on each access as a 32-bit int.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='ResponseStream']/method[@name='readString' and count(parameter)=0]"
		[Register ("readString", "()Ljava/lang/String;", "")]
		public unsafe string ReadString ()
		{
			const string __id = "readString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each call runs the Java readString; TransferLocalRef lets GetString free the
				// returned local reference after copying the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
