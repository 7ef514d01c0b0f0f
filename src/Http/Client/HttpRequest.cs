/*
 * Wraps a Java HTTP request that extends the Apache request base class, together with its nested
 * HttpMethod enum. Each HttpMethod property reads the matching static constant from the Java enum
 * through Field, so the managed values are the Java enum objects themselves. Neither class can be
 * created from scratch here: both constructors take an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Http.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.http.client']/class[@name='HttpRequest']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/http/client/HttpRequest", DoNotGenerateAcw=true)]
	public partial class HttpRequest : global::Org.Apache.Http.Client.Methods.HttpRequestBase {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.http.client']/class[@name='HttpRequest.HttpMethod']"
		[global::Android.Runtime.Register ("com/pelrilix/xutils/http/client/HttpRequest$HttpMethod", DoNotGenerateAcw=true)]
		public sealed partial class HttpMethod : global::Java.Lang.Enum {

			/// <summary>
			/// Member table for the nested Java class, whose JNI name joins the outer and inner
			/// class with a dollar sign.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/http/client/HttpRequest$HttpMethod", typeof (HttpMethod));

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

			internal HttpMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static HttpMethod Field (string __id)
			{
				// __id is the field name and the type signature joined by a dot; the returned
				// local reference is handed to the wrapper, which frees it.
				return global::Java.Lang.Object.GetObject<HttpMethod> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("DELETE")]
			public static HttpMethod Delete {
				// For example, Delete looks up the static field DELETE of type
				// HttpRequest$HttpMethod; the lookup runs on every read, with no managed cache.
				get { return Field ("DELETE.Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;"); }
			}

			[Register ("GET")]
			public static HttpMethod Get {
				get { return Field ("GET.Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;"); }
			}

			[Register ("HEAD")]
			public static HttpMethod Head {
				get { return Field ("HEAD.Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;"); }
			}

			[Register ("OPTIONS")]
			public static HttpMethod Options {
				get { return Field ("OPTIONS.Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;"); }
			}

			[Register ("POST")]
			public static HttpMethod Post {
				get { return Field ("POST.Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;"); }
			}

			[Register ("PUT")]
			public static HttpMethod Put {
				get { return Field ("PUT.Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;"); }
			}

			[Register ("TRACE")]
			public static HttpMethod Trace {
				get { return Field ("TRACE.Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;"); }
			}
		}

		/// <summary>
		/// Separate member table for the outer class; the nested enum's table is not shared with
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/http/client/HttpRequest", typeof (HttpRequest));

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
		/// The only constructor wraps an existing handle; nothing here creates a new Java request.
		/// </summary>
		protected HttpRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
