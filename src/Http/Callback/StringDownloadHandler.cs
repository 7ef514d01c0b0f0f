using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Pelrilix.Xutils.Http.Callback {
	/// <summary>
	/// Binds this managed type to the Java class
	/// com/pelrilix/xutils/http/callback/StringDownloadHandler, so each instance wraps a Java
	/// object of that class and calls go across JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelrilix/xutils/http/callback/StringDownloadHandler", DoNotGenerateAcw=true)]
	public class StringDownloadHandler : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for the Java-to-managed handleEntity path; it stays null until the
		/// getter below first builds it, and is reused after that.
		/// </summary>
		static Delegate cb_handleEntity_Lorg_apache_http_HttpEntity_Lcom_pelrilix_xutils_http_callback_RequestCallBackHandler_Ljava_lang_String_;
		/// <summary>
		/// JNI handle of the Java class, resolved through _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type this binding stands for, which the runtime compares with
		/// an object's actual type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		protected StringDownloadHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StringDownloadHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object through its no-argument constructor for the actual
				// runtime type, takes ownership of the returned local reference, and then
				// completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetHandleEntity_Lorg_apache_http_HttpEntity_Lcom_pelrilix_xutils_http_callback_RequestCallBackHandler_Ljava_lang_String_Handler ()
		{
			// Wraps the static callback for JNI on first use, so Java can reach a managed override
			// of handleEntity.
			if (cb_handleEntity_Lorg_apache_http_HttpEntity_Lcom_pelrilix_xutils_http_callback_RequestCallBackHandler_Ljava_lang_String_ == null)
				cb_handleEntity_Lorg_apache_http_HttpEntity_Lcom_pelrilix_xutils_http_callback_RequestCallBackHandler_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleEntity_Lorg_apache_http_HttpEntity_Lcom_pelrilix_xutils_http_callback_RequestCallBackHandler_Ljava_lang_String_);
			return cb_handleEntity_Lorg_apache_http_HttpEntity_Lcom_pelrilix_xutils_http_callback_RequestCallBackHandler_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls handleEntity. It converts the JNI references to managed
		/// objects without taking ownership, since they belong to the Java caller, runs the virtual
		/// HandleEntity, and returns its result as a new Java string.
		/// </summary>
		static IntPtr n_HandleEntity_Lorg_apache_http_HttpEntity_Lcom_pelrilix_xutils_http_callback_RequestCallBackHandler_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity, IntPtr native_callBackHandler, IntPtr native_charset)
		{
			global::Com.Pelrilix.Xutils.Http.Callback.StringDownloadHandler __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Http.Callback.StringDownloadHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Http.IHttpEntity? entity = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.Http.Callback.IRequestCallBackHandler? callBackHandler = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Http.Callback.IRequestCallBackHandler> (native_callBackHandler, JniHandleOwnership.DoNotTransfer);
			string? charset = global::Android.Runtime.JNIEnv.GetString (native_charset, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HandleEntity (entity!, callBackHandler!, charset!));
		}

		[global::Android.Runtime.Register ("handleEntity", "(Lorg/apache/http/HttpEntity;Lcom/pelrilix/xutils/http/callback/RequestCallBackHandler;Ljava/lang/String;)Ljava/lang/String;", "GetHandleEntity_Lorg_apache_http_HttpEntity_Lcom_pelrilix_xutils_http_callback_RequestCallBackHandler_Ljava_lang_String_Handler")]
		public virtual unsafe string? HandleEntity (global::Org.Apache.Http.IHttpEntity? entity, global::Com.Pelrilix.Xutils.Http.Callback.IRequestCallBackHandler? callBackHandler, string? charset)
		{
			// The Java copy of charset is a local reference, which is released in the finally
			// block whether the call returns or throws.
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is passed as a null JNI reference.
				__args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
				__args [1] = new JniArgumentValue ((callBackHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBackHandler).Handle);
				__args [2] = new JniArgumentValue (native_charset);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("handleEntity.(Lorg/apache/http/HttpEntity;Lcom/pelrilix/xutils/http/callback/RequestCallBackHandler;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The returned local reference is converted to a managed string and released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_charset);
				// Keeps the managed wrappers reachable until the Java call ends, so their handles
				// stay valid while it runs.
				GC.KeepAlive (entity);
				GC.KeepAlive (callBackHandler);
			}
		}

		/// <summary>
		/// Holds the Java class name and managed type that every member above uses for class lookup
		/// and method invocation.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/http/callback/StringDownloadHandler", typeof (StringDownloadHandler));
	}
}
