/*
 * Wraps a Java utility class's static methods so managed code can call them through JNI. Each
 * wrapper packs its arguments into a stack-allocated JniArgumentValue array, invokes the Java
 * method on the shared _members table by a name-plus-descriptor key, and converts the result back.
 * String arguments become new Java local references that finally blocks delete. Object arguments
 * pass their existing handles and are kept alive with GC.KeepAlive until the call returns. Java
 * object results are wrapped, and the wrapper takes over the returned local reference.
 */
using System;
using Android.Runtime;

namespace Com.Pelrilix.Xutils.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/util/OtherUtils", DoNotGenerateAcw=true)]
	public class OtherUtils : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// The runtime uses this to wrap an existing Java instance; transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected OtherUtils (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{}

		/// <summary>
		/// Resolves the Java class by its JNI name and pairs it with this managed type; every
		/// static call below and the handle and type properties above go through this table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/pelrilix/xutils/util/OtherUtils", typeof (OtherUtils));

		/// <summary>
		/// A read-only property mapped to the Java getter; each read makes a new JNI call and wraps
		/// a new result.
		/// </summary>
		public static unsafe global::Java.Lang.StackTraceElement CallerStackTraceElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='getCallerStackTraceElement' and count(parameter)=0]"
			[Register ("getCallerStackTraceElement", "()Ljava/lang/StackTraceElement;", "GetGetCallerStackTraceElementHandler")]
			get {
				const string __id = "getCallerStackTraceElement.()Ljava/lang/StackTraceElement;";
			try {
				// A null argument array is passed because the Java method takes no parameters, as
				// the () in its descriptor shows.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// With TransferLocalRef, GetObject takes over the returned local reference and
				// wraps it as a StackTraceElement.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.StackTraceElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Follows the same pattern as CallerStackTraceElement but is bound to a different Java
		/// getter.
		/// </summary>
		public static unsafe global::Java.Lang.StackTraceElement CurrentStackTraceElement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='getCurrentStackTraceElement' and count(parameter)=0]"
			[Register ("getCurrentStackTraceElement", "()Ljava/lang/StackTraceElement;", "GetGetCurrentStackTraceElementHandler")]
			get {
				const string __id = "getCurrentStackTraceElement.()Ljava/lang/StackTraceElement;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.StackTraceElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='getAvailableSpace' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("getAvailableSpace", "(Ljava/io/File;)J", "")]
		public static unsafe long GetAvailableSpace (global::Java.IO.File dir)
		{
			// The descriptor (Ljava/io/File;)J means one File argument and a Java long result,
			// which InvokeInt64Method returns as a C# long with no reference to release.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null dir becomes IntPtr.Zero, so the Java method receives null; otherwise the
			// wrapper's existing handle is passed and no new reference is created.
			__args [0] = new global::Java.Interop.JniArgumentValue ((dir == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dir).Handle);
			var __rm = _members.StaticMethods.InvokeInt64Method ("getAvailableSpace.(Ljava/io/File;)J", __args);
			// Keeps dir reachable until after the Java call; without it the wrapper could be
			// collected and its handle released while Java still uses it.
			global::System.GC.KeepAlive (dir);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='getCharsetFromHttpRequest' and count(parameter)=1 and parameter[1][@type='org.apache.http.client.methods.HttpRequestBase']]"
		[Register ("getCharsetFromHttpRequest", "(Lorg/apache/http/client/methods/HttpRequestBase;)Ljava/nio/charset/Charset;", "")]
		public static unsafe global::Java.Nio.Charset.Charset GetCharsetFromHttpRequest (global::Org.Apache.Http.Client.Methods.HttpRequestBase request)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getCharsetFromHttpRequest.(Lorg/apache/http/client/methods/HttpRequestBase;)Ljava/nio/charset/Charset;", __args);
			// The Charset is captured in __ret so that KeepAlive(request) still runs after the
			// call and before the value is returned.
			var __ret = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (request);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='getDiskCacheDir' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDiskCacheDir", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDiskCacheDir (global::Android.Content.Context context, string dirName)
		{
			// Only dirName needs a new Java string, because context already has a handle; the
			// string is released in the finally, and KeepAlive(context) comes after that.
			IntPtr native_dirName = JNIEnv.NewString (dirName);
			string __ret;
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Slot order must match the descriptor: Context first, then String.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_dirName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDiskCacheDir.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
				__ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dirName);
			}
			global::System.GC.KeepAlive (context);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='getFileNameFromHttpResponse' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpResponse']]"
		[Register ("getFileNameFromHttpResponse", "(Lorg/apache/http/HttpResponse;)Ljava/lang/String;", "")]
		public static unsafe string GetFileNameFromHttpResponse (global::Org.Apache.Http.IHttpResponse response)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The cast is needed because IHttpResponse is an interface; an implementation that is
			// not a Java.Lang.Object makes this cast throw InvalidCastException before any JNI
			// call happens.
			__args [0] = new global::Java.Interop.JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getFileNameFromHttpResponse.(Lorg/apache/http/HttpResponse;)Ljava/lang/String;", __args);
			var __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (response);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='getSubString' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getSubString", "(Ljava/lang/String;II)Ljava/lang/String;", "")]
		public static unsafe string GetSubString (string str, int start, int end)
		{
			// The descriptor (Ljava/lang/String;II)Ljava/lang/String; takes the string and two
			// Java ints and returns a string.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_str);
				// start and end are passed by value as Java ints, so they need no reference
				// cleanup; this wrapper does not check their range against str.
				__args [1] = new global::Java.Interop.JniArgumentValue (start);
				__args [2] = new global::Java.Interop.JniArgumentValue (end);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSubString.(Ljava/lang/String;II)Ljava/lang/String;", __args);
				// Returning inside the try still runs the finally, so native_str is deleted after
				// GetString has copied the result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='getUserAgent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getUserAgent", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetUserAgent (global::Android.Content.Context context)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getUserAgent.(Landroid/content/Context;)Ljava/lang/String;", __args);
			// GetString copies the Java string into a managed string and, with TransferLocalRef,
			// releases the returned local reference.
			var __ret = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (context);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='isSupportRange' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpResponse']]"
		[Register ("isSupportRange", "(Lorg/apache/http/HttpResponse;)Z", "")]
		public static unsafe bool IsSupportRange (global::Org.Apache.Http.IHttpResponse response)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			// InvokeBooleanMethod returns the Java boolean as a C# bool; holding it in __rm lets
			// KeepAlive(response) run before the value is returned.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSupportRange.(Lorg/apache/http/HttpResponse;)Z", __args);
			global::System.GC.KeepAlive (response);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='sizeOfString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("sizeOfString", "(Ljava/lang/String;Ljava/lang/String;)J", "")]
		public static unsafe long SizeOfString (string str, string charset)
		{
			// Both Java strings are created before the try and deleted together in its finally,
			// after the call has produced its long.
			IntPtr native_str = JNIEnv.NewString (str);
			IntPtr native_charset = JNIEnv.NewString (charset);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_str);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_charset);
				// The J in the descriptor marks a Java long, which is returned directly as a C#
				// long.
				return _members.StaticMethods.InvokeInt64Method ("sizeOfString.(Ljava/lang/String;Ljava/lang/String;)J", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
				JNIEnv.DeleteLocalRef (native_charset);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='OtherUtils']/method[@name='trustAllHttpsURLConnection' and count(parameter)=0]"
		[Register ("trustAllHttpsURLConnection", "()V", "")]
		public static unsafe void TrustAllHttpsURLConnection ()
		{
			// The descriptor ()V means no arguments and no result, so a null argument array is
			// passed and nothing is converted back.
			const string __id = "trustAllHttpsURLConnection.()V";
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

	}
}
