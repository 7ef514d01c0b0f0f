/*
 * Wraps a Java key/value pair whose String key and Object value are fields on the Java object. Key
 * and Value read and write those fields directly through JNI rather than calling Java methods, so
 * a change is visible to Java at once. The constructor creates the Java object from a key and a
 * value and binds this wrapper to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Table {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='KeyValue']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/table/KeyValue", DoNotGenerateAcw=true)]
	public partial class KeyValue : global::Java.Lang.Object {
				internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

		protected KeyValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='KeyValue']/field[@name='key']"
		[Register ("key")]
		public string Key {
			get {
				// GetString converts the field's string and takes ownership of the local reference
				// that GetObjectValue returned.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("key.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh Java string is made for each assignment and its local reference is
				// deleted after SetValue. The Java field keeps its own reference to the string, so
				// the stored value stays alive.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("key.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				}
				finally { 
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='KeyValue']/field[@name='value']"
		[Register ("value")]
		public global::Java.Lang.Object Value {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle produces a local reference for value, which is deleted once the
				// field holds its own.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("value.Ljava/lang/Object;", this, new global::Java.Interop.JniObjectReference (native_value));
				}
				finally { 
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='KeyValue']/constructor[@name='KeyValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe KeyValue (string key, global::Java.Lang.Object value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived constructor may already have bound a Java object, and in that case no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null value is passed to the Java constructor as a null reference.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				// Deletes the key's local reference and keeps value's wrapper reachable until
				// construction has finished using its handle.
				global::System.GC.KeepAlive (value);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/table/KeyValue", typeof (KeyValue));
	}
}
