/*
 * Reads values by column name from a Java row-model object. Each getter turns the column name into
 * a JNI local reference, calls the matching Java method, and deletes that reference in finally.
 * The reference is freed even if the call throws. String results are copied into managed strings,
 * and int, long, double and bool results come back as primitives with no wrapping.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Table {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='DbModel']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/table/DbModel", DoNotGenerateAcw=true)]
	public sealed partial class DbModel : global::Java.Lang.Object {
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

		/// <summary>
		/// The constructor is internal, so code outside this assembly gets instances only when the
		/// runtime wraps a Java DbModel.
		/// </summary>
		internal DbModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='DbModel']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetString (string columnName)
		{
			// The JNI signature string picks the Java overload to call, here one that takes a
			// String and returns a String.
			const string __id = "getString.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				// The returned string reference is copied into a managed string and freed; a Java
				// null comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='DbModel']/method[@name='getInt' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getInt", "(Ljava/lang/String;)I", "")]
		public unsafe int GetInt (string columnName)
		{
			// The "I" at the end of the signature means a Java int, so it is read with
			// InvokeVirtualInt32Method.
			const string __id = "getInt.(Ljava/lang/String;)I";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='DbModel']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLong", "(Ljava/lang/String;)J", "")]
		public unsafe long GetLong (string columnName)
		{
			// "J" is the JNI code for a Java long, which maps to C# long and is read with the
			// Int64 invoker.
			const string __id = "getLong.(Ljava/lang/String;)J";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='DbModel']/method[@name='getDouble' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDouble", "(Ljava/lang/String;)D", "")]
		public unsafe double GetDouble (string columnName)
		{
			// "D" means a Java double, read with the Double invoker.
			const string __id = "getDouble.(Ljava/lang/String;)D";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='DbModel']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isEmpty", "(Ljava/lang/String;)Z", "")]
		public unsafe bool IsEmpty (string columnName)
		{
			// "Z" means a Java boolean. The result is the Java method's answer, and no managed
			// check of the value is made.
			const string __id = "isEmpty.(Ljava/lang/String;)Z";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		/// <summary>
		/// Binds the Java DbModel class; all five getters resolve their method IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/table/DbModel", typeof (DbModel));
	}
}
