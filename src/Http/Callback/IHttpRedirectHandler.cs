/*
 * Connects a redirect handler between managed and Java code: IHttpRedirectHandler is the contract
 * and IHttpRedirectHandlerInvoker wraps a Java object that implements it. A managed
 * GetRedirectRequest call on the invoker is passed to the Java method. A Java call into a managed
 * implementation arrives at n_GetRedirectRequest_..., reached through the handler method named in
 * the Register attribute. The invoker holds a global reference to the wrapped object's class from
 * construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Http.Callback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pelrilix.xutils.http.callback']/interface[@name='HttpRedirectHandler']"
	[Register ("com/pelrilix/xutils/http/callback/HttpRedirectHandler", "", "Com.Pelrilix.Xutils.Http.Callback.IHttpRedirectHandlerInvoker")]
	public interface IHttpRedirectHandler : IJavaObject {

		// Given a redirect response, returns the request to send next, or null to follow no further.
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.http.callback']/interface[@name='HttpRedirectHandler']/method[@name='getRedirectRequest' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpResponse']]"
		[Register ("getRedirectRequest", "(Lorg/apache/http/HttpResponse;)Lorg/apache/http/client/methods/HttpRequestBase;", "GetGetRedirectRequest_Lorg_apache_http_HttpResponse_Handler:Com.Pelrilix.Xutils.Http.Callback.IHttpRedirectHandlerInvoker, Xutils")]
		global::Org.Apache.Http.Client.Methods.HttpRequestBase GetRedirectRequest (global::Org.Apache.Http.IHttpResponse response);
	}

	[global::Android.Runtime.Register ("com/pelrilix/xutils/http/callback/HttpRedirectHandler", DoNotGenerateAcw=true)]
	internal class IHttpRedirectHandlerInvoker : global::Java.Lang.Object, IHttpRedirectHandler {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pelrilix/xutils/http/callback/HttpRedirectHandler", typeof (IHttpRedirectHandlerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used as ThresholdClass; unlike a
		/// local reference it stays valid across calls, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IHttpRedirectHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHttpRedirectHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle whose object doesn't
			// implement the Java interface throws InvalidCastException before the wrapper takes
			// it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pelrilix.xutils.http.callback.HttpRedirectHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed so a repeated Dispose doesn't delete the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHttpRedirectHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getRedirectRequest_Lorg_apache_http_HttpResponse_;
#pragma warning disable 0169
		static Delegate GetGetRedirectRequest_Lorg_apache_http_HttpResponse_Handler ()
		{
			// The delegate is created on first request and cached; Java reaches the managed
			// implementation through it.
			if (cb_getRedirectRequest_Lorg_apache_http_HttpResponse_ == null)
				cb_getRedirectRequest_Lorg_apache_http_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRedirectRequest_Lorg_apache_http_HttpResponse_);
			return cb_getRedirectRequest_Lorg_apache_http_HttpResponse_;
		}

		static IntPtr n_GetRedirectRequest_Lorg_apache_http_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			// DoNotTransfer: both handles belong to the Java caller, so the wrappers must not free
			// them.
			IHttpRedirectHandler __this = global::Java.Lang.Object.GetObject<IHttpRedirectHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpResponse response = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpResponse> (native_response, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRedirectRequest (response));
		}
#pragma warning restore 0169

		public unsafe global::Org.Apache.Http.Client.Methods.HttpRequestBase GetRedirectRequest (global::Org.Apache.Http.IHttpResponse response)
		{
			const string __id = "getRedirectRequest.(Lorg/apache/http/HttpResponse;)Lorg/apache/http/client/methods/HttpRequestBase;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null response is passed to Java as a null handle.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// owns and frees it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.Methods.HttpRequestBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the response wrapper alive until the Java call returns, so its handle is
				// not released mid-call.
				global::System.GC.KeepAlive (response);
			}
		}
	}
}
