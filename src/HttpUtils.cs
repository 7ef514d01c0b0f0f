/*
 * Exposes a Java HTTP helper object to C# through JNI. Each constructor creates the Java instance
 * and binds it to this managed peer. Each public method packs its arguments into JniArgumentValue
 * slots, invokes the Java method by name and signature through the shared _members table, and
 * wraps the reference that comes back. The config methods return an HttpUtils, so calls can be
 * chained before SendSync, which blocks and returns a ResponseStream. Calls also run the other
 * way: for each virtual member, a cached static delegate routes Java calls into an n_ method,
 * which finds the managed object and calls the C# virtual, so a C# subclass's overrides are seen
 * from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='HttpUtils']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/HttpUtils", DoNotGenerateAcw=true)]
	public class HttpUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Creates a new Java instance through its no-argument constructor. The base call passes a
		/// zero handle, so no Java object exists until the body makes one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe HttpUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime bound this peer to a Java object before the
			// body ran. The body then returns at once, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance is given this.GetType(), so a C# subclass gets an instance
				// of its own Java class rather than the base one. The result is a JNI local
				// reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// SetHandle takes over that local reference (TransferLocalRef). It must run before
				// FinishCreateInstance, so the peer is already bound if the Java constructor calls
				// back into overridden methods.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor chosen by the "()V" signature on the object allocated
				// above. The signature must match the one passed to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same three steps as the no-argument constructor. connTimeout is passed as a Java int,
		/// and "(I)V" selects the one-int Java constructor.
		/// </summary>
		[Register (".ctor", "(I)V", "")]
		public unsafe HttpUtils (int connTimeout) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack for this single call only. Its length must
				// equal the parameter count in the signature string, here one.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (connTimeout);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same sequence with two arguments; the signature string selects the Java constructor that
		/// takes an int and a string.
		/// </summary>
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe HttpUtils (int connTimeout, string userAgent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The user agent is copied into a new Java string local reference before the try, so
			// the finally below deletes it whether construction succeeds or throws.
			IntPtr native_userAgent = JNIEnv.NewString (userAgent);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (connTimeout);
				// The slot holds the local string handle rather than the managed string. The
				// handle stays valid until the finally deletes it.
				__args [1] = new JniArgumentValue (native_userAgent);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				// Frees the JNI local reference slot. If the Java object stores the string, it
				// holds its own reference, so deleting this one does not affect it.
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		/// <summary>
		/// Same as the (int, string) constructor without the timeout. The one-string signature
		/// picks the matching Java constructor.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe HttpUtils (string userAgent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_userAgent = JNIEnv.NewString (userAgent);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userAgent);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		/// <summary>
		/// Cached connector delegates, one per overridable Java method. Each stays null until its
		/// Get...Handler method is first called and is then reused for every later request.
		/// </summary>
		static Delegate cb_getHttpClient;
		static Delegate cb_configCookieStore_Lorg_apache_http_client_CookieStore_;
		static Delegate cb_configCurrentHttpCacheExpiry_J;
		static Delegate cb_configDefaultHttpCacheExpiry_J;
		static Delegate cb_configHttpCacheSize_I;
		static Delegate cb_configHttpRedirectHandler_Lcom_pelrilix_xutils_http_callback_HttpRedirectHandler_;
		static Delegate cb_configRegisterScheme_Lorg_apache_http_conn_scheme_Scheme_;
		static Delegate cb_configRequestRetryCount_I;
		static Delegate cb_configRequestThreadPoolSize_I;
		static Delegate cb_configResponseTextCharset_Ljava_lang_String_;
		static Delegate cb_configSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_;
		static Delegate cb_configSoTimeout_I;
		static Delegate cb_configTimeout_I;
		static Delegate cb_configUserAgent_Ljava_lang_String_;
		static Delegate cb_sendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_;
		static Delegate cb_sendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_Lcom_pelrilix_xutils_http_RequestParams_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on HttpClient names this method. When a C# subclass overrides the
		/// property, the runtime calls it to get the delegate that lets Java reach n_GetHttpClient.
		/// </summary>
		static Delegate GetGetHttpClientHandler ()
		{
			// The delegate is created on the first request only. JNINativeWrapper.CreateDelegate
			// wraps n_GetHttpClient so it can be called from native code.
			if (cb_getHttpClient == null)
				cb_getHttpClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpClient);
			return cb_getHttpClient;
		}

		/// <summary>
		/// Runs when Java calls getHttpClient on an object whose C# class overrides HttpClient.
		/// native__this is resolved to its managed peer without taking ownership (DoNotTransfer),
		/// because the reference belongs to the calling Java frame.
		/// </summary>
		static IntPtr n_GetHttpClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the C# property, which may be an override, and hands the result back to Java
			// as a new local reference that the Java caller owns.
			return JNIEnv.ToLocalJniHandle (__this.HttpClient);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java static field sHttpCache on every access, with no managed caching, so each
		/// get sees the current Java value. The field's local reference is owned by the wrapper
		/// that GetObject returns.
		/// </summary>
		[Register ("sHttpCache")]
		public static global::Com.Pelrilix.Xutils.Http.HttpCache SHttpCache {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Http.HttpCache> (_members.StaticFields.GetObjectValue ("sHttpCache.Lcom/pelrilix/xutils/http/HttpCache;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI handle of the Java class this type maps to, taken from the shared _members
		/// table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configCookieStore. It follows the same lazy create-once pattern as
		/// GetGetHttpClientHandler.
		/// </summary>
		static Delegate GetConfigCookieStore_Lorg_apache_http_client_CookieStore_Handler ()
		{
			if (cb_configCookieStore_Lorg_apache_http_client_CookieStore_ == null)
				cb_configCookieStore_Lorg_apache_http_client_CookieStore_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigCookieStore_Lorg_apache_http_client_CookieStore_);
			return cb_configCookieStore_Lorg_apache_http_client_CookieStore_;
		}

		/// <summary>
		/// Java-to-C# entry for configCookieStore overrides. Both the receiver and the cookie store
		/// are wrapped without taking ownership; the returned HttpUtils goes back as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_ConfigCookieStore_Lorg_apache_http_client_CookieStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cookieStore)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.Client.ICookieStore cookieStore = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.ICookieStore> (native_cookieStore, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigCookieStore (cookieStore));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the store to Java and wraps the HttpUtils it returns. If the Java method returns
		/// the same object, GetObject resolves it to the existing peer, so a chain of calls keeps
		/// working on one Java instance.
		/// </summary>
		[Register ("configCookieStore", "(Lorg/apache/http/client/CookieStore;)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigCookieStore_Lorg_apache_http_client_CookieStore_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigCookieStore (global::Org.Apache.Http.Client.ICookieStore cookieStore)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null store is sent as a null Java reference. Any other value must derive from
				// Java.Lang.Object, since the cast throws InvalidCastException for a purely
				// managed ICookieStore implementation.
				__args [0] = new JniArgumentValue ((cookieStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cookieStore).Handle);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configCookieStore.(Lorg/apache/http/client/CookieStore;)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the managed wrapper until the Java call has returned, so a finalizer
				// cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (cookieStore);
			}
		}

		/// <summary>
		/// Calls getHttpClient on every read, with no managed caching. The returned client's local
		/// reference is taken over by the wrapper that GetObject creates or finds.
		/// </summary>
		public virtual unsafe global::Org.Apache.Http.Client.IHttpClient HttpClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='HttpUtils']/method[@name='getHttpClient' and count(parameter)=0]"
			[Register ("getHttpClient", "()Lorg/apache/http/client/HttpClient;", "GetGetHttpClientHandler")]
			get {
				try {
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHttpClient.()Lorg/apache/http/client/HttpClient;", this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Client.IHttpClient> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configHttpCacheSize. Java uses it to reach a C# override of
		/// ConfigHttpCacheSize.
		/// </summary>
		static Delegate GetConfigHttpCacheSize_IHandler ()
		{
			if (cb_configHttpCacheSize_I == null)
				cb_configHttpCacheSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ConfigHttpCacheSize_I);
			return cb_configHttpCacheSize_I;
		}

		/// <summary>
		/// httpCacheSize arrives as a plain int and needs no conversion, unlike the object and
		/// string arguments of the other callbacks, which must be wrapped first.
		/// </summary>
		static IntPtr n_ConfigHttpCacheSize_I (IntPtr jnienv, IntPtr native__this, int httpCacheSize)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigHttpCacheSize (httpCacheSize));
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for configCurrentHttpCacheExpiry. Its Func type carries a C# long, matching
		/// the J (Java long) in the registered signature.
		/// </summary>
		static Delegate GetConfigCurrentHttpCacheExpiry_JHandler ()
		{
			if (cb_configCurrentHttpCacheExpiry_J == null)
				cb_configCurrentHttpCacheExpiry_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_ConfigCurrentHttpCacheExpiry_J);
			return cb_configCurrentHttpCacheExpiry_J;
		}

		/// <summary>
		/// Java-to-C# entry for configCurrentHttpCacheExpiry overrides. The long argument is passed
		/// straight to the C# virtual.
		/// </summary>
		static IntPtr n_ConfigCurrentHttpCacheExpiry_J (IntPtr jnienv, IntPtr native__this, long currRequestExpiry)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigCurrentHttpCacheExpiry (currRequestExpiry));
		}

		[Register ("configCurrentHttpCacheExpiry", "(J)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigCurrentHttpCacheExpiry_JHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigCurrentHttpCacheExpiry (long currRequestExpiry)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// currRequestExpiry is a C# long, so this slot is filled as the Java long that
				// "(J)" expects.
				__args [0] = new JniArgumentValue (currRequestExpiry);
				// The method is looked up by this "name.signature" string, which must match the
				// Java declaration exactly. The signature must also agree with the Register
				// attribute above.
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configCurrentHttpCacheExpiry.(J)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configDefaultHttpCacheExpiry, built the same way as the current-expiry
		/// one.
		/// </summary>
		static Delegate GetConfigDefaultHttpCacheExpiry_JHandler ()
		{
			if (cb_configDefaultHttpCacheExpiry_J == null)
				cb_configDefaultHttpCacheExpiry_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_ConfigDefaultHttpCacheExpiry_J);
			return cb_configDefaultHttpCacheExpiry_J;
		}

		static IntPtr n_ConfigDefaultHttpCacheExpiry_J (IntPtr jnienv, IntPtr native__this, long defaultExpiry)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultHttpCacheExpiry (defaultExpiry));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the default expiry through Java and returns the HttpUtils from that call. The value
		/// is passed unchanged as a Java long, with no range check on this side.
		/// </summary>
		[Register ("configDefaultHttpCacheExpiry", "(J)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigDefaultHttpCacheExpiry_JHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigDefaultHttpCacheExpiry (long defaultExpiry)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (defaultExpiry);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configDefaultHttpCacheExpiry.(J)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Passes the cache size through as a Java int. No check is made here, so zero or negative
		/// values reach the Java method as given.
		/// </summary>
		[Register ("configHttpCacheSize", "(I)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigHttpCacheSize_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigHttpCacheSize (int httpCacheSize)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (httpCacheSize);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configHttpCacheSize.(I)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configHttpRedirectHandler. Its Func takes one object handle besides the
		/// env and receiver and returns one handle.
		/// </summary>
		static Delegate GetConfigHttpRedirectHandler_Lcom_pelrilix_xutils_http_callback_HttpRedirectHandler_Handler ()
		{
			if (cb_configHttpRedirectHandler_Lcom_pelrilix_xutils_http_callback_HttpRedirectHandler_ == null)
				cb_configHttpRedirectHandler_Lcom_pelrilix_xutils_http_callback_HttpRedirectHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigHttpRedirectHandler_Lcom_pelrilix_xutils_http_callback_HttpRedirectHandler_);
			return cb_configHttpRedirectHandler_Lcom_pelrilix_xutils_http_callback_HttpRedirectHandler_;
		}

		/// <summary>
		/// Resolves the receiver and the redirect handler to managed peers without taking
		/// ownership, then returns the chained HttpUtils as a new local reference.
		/// </summary>
		static IntPtr n_ConfigHttpRedirectHandler_Lcom_pelrilix_xutils_http_callback_HttpRedirectHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_httpRedirectHandler)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.Http.Callback.IHttpRedirectHandler httpRedirectHandler = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Http.Callback.IHttpRedirectHandler> (native_httpRedirectHandler, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigHttpRedirectHandler (httpRedirectHandler));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='HttpUtils']/method[@name='configHttpRedirectHandler' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.http.callback.HttpRedirectHandler']]"
		[Register ("configHttpRedirectHandler", "(Lcom/pelrilix/xutils/http/callback/HttpRedirectHandler;)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigHttpRedirectHandler_Lcom_pelrilix_xutils_http_callback_HttpRedirectHandler_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigHttpRedirectHandler (global::Com.Pelrilix.Xutils.Http.Callback.IHttpRedirectHandler httpRedirectHandler)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null handler becomes a null Java reference. A non-null handler must derive
				// from Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue ((httpRedirectHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpRedirectHandler).Handle);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configHttpRedirectHandler.(Lcom/pelrilix/xutils/http/callback/HttpRedirectHandler;)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the handler wrapper alive across the Java call, for the same reason as the
				// cookie store above.
				global::System.GC.KeepAlive (httpRedirectHandler);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configRegisterScheme, built on first request and then reused.
		/// </summary>
		static Delegate GetConfigRegisterScheme_Lorg_apache_http_conn_scheme_Scheme_Handler ()
		{
			if (cb_configRegisterScheme_Lorg_apache_http_conn_scheme_Scheme_ == null)
				cb_configRegisterScheme_Lorg_apache_http_conn_scheme_Scheme_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigRegisterScheme_Lorg_apache_http_conn_scheme_Scheme_);
			return cb_configRegisterScheme_Lorg_apache_http_conn_scheme_Scheme_;
		}

		static IntPtr n_ConfigRegisterScheme_Lorg_apache_http_conn_scheme_Scheme_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheme)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The scheme is wrapped as a managed Scheme peer without taking ownership; the Java
			// caller keeps its reference.
			global::Org.Apache.Http.Conn.Schemes.Scheme scheme = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Conn.Schemes.Scheme> (native_scheme, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigRegisterScheme (scheme));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='HttpUtils']/method[@name='configRegisterScheme' and count(parameter)=1 and parameter[1][@type='org.apache.http.conn.scheme.Scheme']]"
		[Register ("configRegisterScheme", "(Lorg/apache/http/conn/scheme/Scheme;)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigRegisterScheme_Lorg_apache_http_conn_scheme_Scheme_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigRegisterScheme (global::Org.Apache.Http.Conn.Schemes.Scheme scheme)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null scheme is passed as a null Java reference; otherwise its existing handle
				// is passed directly, with no copy made.
				__args [0] = new JniArgumentValue ((scheme == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheme).Handle);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configRegisterScheme.(Lorg/apache/http/conn/scheme/Scheme;)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (scheme);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configRequestRetryCount, built on first request and then reused.
		/// </summary>
		static Delegate GetConfigRequestRetryCount_IHandler ()
		{
			if (cb_configRequestRetryCount_I == null)
				cb_configRequestRetryCount_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ConfigRequestRetryCount_I);
			return cb_configRequestRetryCount_I;
		}

		static IntPtr n_ConfigRequestRetryCount_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigRequestRetryCount (count));
		}
#pragma warning restore 0169

		/// <summary>
		/// count is forwarded as it is. No check is made here, so any value, including zero or a
		/// negative number, reaches Java unchanged.
		/// </summary>
		[Register ("configRequestRetryCount", "(I)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigRequestRetryCount_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigRequestRetryCount (int count)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (count);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configRequestRetryCount.(I)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configRequestThreadPoolSize, built on first request and then reused.
		/// </summary>
		static Delegate GetConfigRequestThreadPoolSize_IHandler ()
		{
			if (cb_configRequestThreadPoolSize_I == null)
				cb_configRequestThreadPoolSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ConfigRequestThreadPoolSize_I);
			return cb_configRequestThreadPoolSize_I;
		}

		static IntPtr n_ConfigRequestThreadPoolSize_I (IntPtr jnienv, IntPtr native__this, int threadPoolSize)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigRequestThreadPoolSize (threadPoolSize));
		}
#pragma warning restore 0169

		/// <summary>
		/// The pool size is passed as a Java int with no check on this side. The returned HttpUtils
		/// allows further chained configuration.
		/// </summary>
		[Register ("configRequestThreadPoolSize", "(I)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigRequestThreadPoolSize_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigRequestThreadPoolSize (int threadPoolSize)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (threadPoolSize);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configRequestThreadPoolSize.(I)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configResponseTextCharset, built on first request and then reused.
		/// </summary>
		static Delegate GetConfigResponseTextCharset_Ljava_lang_String_Handler ()
		{
			if (cb_configResponseTextCharset_Ljava_lang_String_ == null)
				cb_configResponseTextCharset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigResponseTextCharset_Ljava_lang_String_);
			return cb_configResponseTextCharset_Ljava_lang_String_;
		}

		static IntPtr n_ConfigResponseTextCharset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_charSet)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The native reference stays owned by
			// the Java caller (DoNotTransfer), so it is not deleted here.
			string charSet = JNIEnv.GetString (native_charSet, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigResponseTextCharset (charSet));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='HttpUtils']/method[@name='configResponseTextCharset' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("configResponseTextCharset", "(Ljava/lang/String;)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigResponseTextCharset_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigResponseTextCharset (string charSet)
		{
			// charSet is copied into a Java string local reference before the try, so the finally
			// always frees it.
			IntPtr native_charSet = JNIEnv.NewString (charSet);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charSet);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configResponseTextCharset.(Ljava/lang/String;)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted after the call returns or throws; the result was already wrapped before
				// this runs.
				JNIEnv.DeleteLocalRef (native_charSet);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configSSLSocketFactory, built on first request and then reused.
		/// </summary>
		static Delegate GetConfigSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_Handler ()
		{
			if (cb_configSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_ == null)
				cb_configSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_);
			return cb_configSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_;
		}

		static IntPtr n_ConfigSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sslSocketFactory)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The socket factory handle is wrapped as a managed SSLSocketFactory peer without
			// taking ownership.
			global::Org.Apache.Http.Conn.Ssl.SSLSocketFactory sslSocketFactory = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Conn.Ssl.SSLSocketFactory> (native_sslSocketFactory, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigSSLSocketFactory (sslSocketFactory));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='HttpUtils']/method[@name='configSSLSocketFactory' and count(parameter)=1 and parameter[1][@type='org.apache.http.conn.ssl.SSLSocketFactory']]"
		[Register ("configSSLSocketFactory", "(Lorg/apache/http/conn/ssl/SSLSocketFactory;)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigSSLSocketFactory_Lorg_apache_http_conn_ssl_SSLSocketFactory_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigSSLSocketFactory (global::Org.Apache.Http.Conn.Ssl.SSLSocketFactory sslSocketFactory)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null factory is sent as a null Java reference. The wrapper's handle is passed
				// directly, so the Java side sees the same Java object.
				__args [0] = new JniArgumentValue ((sslSocketFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sslSocketFactory).Handle);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configSSLSocketFactory.(Lorg/apache/http/conn/ssl/SSLSocketFactory;)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the factory wrapper reachable until Java has finished with the handle.
				global::System.GC.KeepAlive (sslSocketFactory);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configSoTimeout, built on first request and then reused.
		/// </summary>
		static Delegate GetConfigSoTimeout_IHandler ()
		{
			if (cb_configSoTimeout_I == null)
				cb_configSoTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ConfigSoTimeout_I);
			return cb_configSoTimeout_I;
		}

		static IntPtr n_ConfigSoTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigSoTimeout (timeout));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls configSoTimeout, a different Java method from configTimeout below. Both take an
		/// int that is passed through unchanged.
		/// </summary>
		[Register ("configSoTimeout", "(I)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigSoTimeout_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigSoTimeout (int timeout)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configSoTimeout.(I)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configTimeout, built on first request and then reused.
		/// </summary>
		static Delegate GetConfigTimeout_IHandler ()
		{
			if (cb_configTimeout_I == null)
				cb_configTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ConfigTimeout_I);
			return cb_configTimeout_I;
		}

		static IntPtr n_ConfigTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigTimeout (timeout));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java configTimeout with the int as given. The constructor taking connTimeout
		/// passes its value to a Java constructor instead.
		/// </summary>
		[Register ("configTimeout", "(I)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigTimeout_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigTimeout (int timeout)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configTimeout.(I)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for configUserAgent, built on first request and then reused.
		/// </summary>
		static Delegate GetConfigUserAgent_Ljava_lang_String_Handler ()
		{
			if (cb_configUserAgent_Ljava_lang_String_ == null)
				cb_configUserAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigUserAgent_Ljava_lang_String_);
			return cb_configUserAgent_Ljava_lang_String_;
		}

		static IntPtr n_ConfigUserAgent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAgent)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string into a managed string before calling the C# virtual.
			// The native reference is left to the caller.
			string userAgent = JNIEnv.GetString (native_userAgent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigUserAgent (userAgent));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='HttpUtils']/method[@name='configUserAgent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("configUserAgent", "(Ljava/lang/String;)Lcom/pelrilix/xutils/HttpUtils;", "GetConfigUserAgent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.HttpUtils ConfigUserAgent (string userAgent)
		{
			// Unlike the constructors that take a user agent, this can be called after
			// construction. It returns the HttpUtils for chaining.
			IntPtr native_userAgent = JNIEnv.NewString (userAgent);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userAgent);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("configUserAgent.(Ljava/lang/String;)Lcom/pelrilix/xutils/HttpUtils;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument sendSync. The Func has five IntPtr slots: env, receiver,
		/// method, url and the returned stream.
		/// </summary>
		static Delegate GetSendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_Handler ()
		{
			if (cb_sendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_ == null)
				cb_sendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_);
			return cb_sendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_;
		}

		static IntPtr n_SendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method, IntPtr native_url)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The HTTP method argument is a Java object, not a primitive, so it is resolved to its
			// managed peer like the other object arguments.
			global::Com.Pelrilix.Xutils.Http.Client.HttpRequest.HttpMethod method = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Http.Client.HttpRequest.HttpMethod> (native_method, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// The ResponseStream from the C# SendSync goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SendSync (method, url));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='HttpUtils']/method[@name='sendSync' and count(parameter)=2 and parameter[1][@type='com.pelrilix.xutils.http.client.HttpRequest.HttpMethod'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendSync", "(Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;Ljava/lang/String;)Lcom/pelrilix/xutils/http/ResponseStream;", "GetSendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.Http.ResponseStream SendSync (global::Com.Pelrilix.Xutils.Http.Client.HttpRequest.HttpMethod method, string url)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null method is sent as a null Java reference. Otherwise the enum-like peer's
				// handle is passed directly.
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue (native_url);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendSync.(Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;Ljava/lang/String;)Lcom/pelrilix/xutils/http/ResponseStream;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Http.ResponseStream> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The URL string is a local reference created here, so it is deleted. The method
				// wrapper is only kept alive because its handle belongs to that wrapper.
				JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (method);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument sendSync. Its Func gains one more IntPtr for the
		/// request parameters.
		/// </summary>
		static Delegate GetSendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_Lcom_pelrilix_xutils_http_RequestParams_Handler ()
		{
			if (cb_sendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_Lcom_pelrilix_xutils_http_RequestParams_ == null)
				cb_sendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_Lcom_pelrilix_xutils_http_RequestParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_Lcom_pelrilix_xutils_http_RequestParams_);
			return cb_sendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_Lcom_pelrilix_xutils_http_RequestParams_;
		}

		static IntPtr n_SendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_Lcom_pelrilix_xutils_http_RequestParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method, IntPtr native_url, IntPtr native__params)
		{
			global::Com.Pelrilix.Xutils.HttpUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.HttpUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.Http.Client.HttpRequest.HttpMethod method = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Http.Client.HttpRequest.HttpMethod> (native_method, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// params is escaped with @ because it is a C# keyword. It is wrapped without taking
			// ownership, like the other object arguments.
			global::Com.Pelrilix.Xutils.Http.RequestParams @params = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Http.RequestParams> (native__params, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SendSync (method, url, @params));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='HttpUtils']/method[@name='sendSync' and count(parameter)=3 and parameter[1][@type='com.pelrilix.xutils.http.client.HttpRequest.HttpMethod'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.pelrilix.xutils.http.RequestParams']]"
		[Register ("sendSync", "(Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;Ljava/lang/String;Lcom/pelrilix/xutils/http/RequestParams;)Lcom/pelrilix/xutils/http/ResponseStream;", "GetSendSync_Lcom_pelrilix_xutils_http_client_HttpRequest_HttpMethod_Ljava_lang_String_Lcom_pelrilix_xutils_http_RequestParams_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.Http.ResponseStream SendSync (global::Com.Pelrilix.Xutils.Http.Client.HttpRequest.HttpMethod method, string url, global::Com.Pelrilix.Xutils.Http.RequestParams @params)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue (native_url);
				__args [2] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendSync.(Lcom/pelrilix/xutils/http/client/HttpRequest$HttpMethod;Ljava/lang/String;Lcom/pelrilix/xutils/http/RequestParams;)Lcom/pelrilix/xutils/http/ResponseStream;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Http.ResponseStream> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The URL local reference is deleted, while both the method and params wrappers
				// are kept alive until here, since their handles were passed to Java.
				JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (method);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Shared per-class table that resolves the JNI constructor, method and field IDs used
		/// above, keyed by the Java class name. Every call in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/HttpUtils", typeof (HttpUtils));

		/// <summary>
		/// Returns the shared table, so base-class code uses this class's member lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this type's own Java class and managed
		/// type, as opposed to the runtime type of a subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, for example in the
		/// GetObject calls above. Unlike the public constructors, it never creates a Java instance,
		/// and transfer says whether this peer takes ownership of javaReference.
		/// </summary>
		protected HttpUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
