/*
 * Builds request parameters held by a Java object. The public constructor creates that object, and
 * AddHeader, AddQueryStringParameter and AddBodyParameter each add a name and value to it. The
 * three add methods share AddPair and differ only in the Java method it calls. The managed object
 * keeps no copy of what is added.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='RequestParams']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/http/RequestParams", DoNotGenerateAcw=true)]
	public sealed partial class RequestParams : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/http/RequestParams", typeof (RequestParams));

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

		internal RequestParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='RequestParams']/constructor[@name='RequestParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RequestParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the runtime type; SetHandle
				// must take it before FinishCreateInstance runs the ()V constructor on this.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Adds one name and value under the Java method named by __id ("(Ljava/lang/String;Ljava/lang/String;)V").
		unsafe void AddPair (string __id, string name, string value)
		{
			// Both strings become Java local references before the call and are deleted in
			// finally, even if the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_value);
				// The id picks one of the three Java methods; all three share the same two-string
				// signature, so one argument layout serves them all.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='RequestParams']/method[@name='addHeader' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addHeader", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public void AddHeader (string name, string value)
		{
			// For example, AddHeader("Accept", "text/plain") becomes one Java addHeader call with
			// the two strings as its arguments.
			AddPair ("addHeader.(Ljava/lang/String;Ljava/lang/String;)V", name, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='RequestParams']/method[@name='addQueryStringParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addQueryStringParameter", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public void AddQueryStringParameter (string name, string value)
		{
			AddPair ("addQueryStringParameter.(Ljava/lang/String;Ljava/lang/String;)V", name, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.http']/class[@name='RequestParams']/method[@name='addBodyParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addBodyParameter", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public void AddBodyParameter (string name, string value)
		{
			AddPair ("addBodyParameter.(Ljava/lang/String;Ljava/lang/String;)V", name, value);
		}
	}
}
