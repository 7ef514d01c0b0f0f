/*
 * Offers two static helpers that pass an entity's Java Class to a Java utility class and return
 * the string it gives back. One helper returns the table name and the other returns
 * GetExecAfterTableCreated's text. Each passes the Class as a JNI handle, with null becoming a
 * null reference, and converts the returned Java string to a managed string. GC.KeepAlive keeps
 * the Class wrapper reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Table {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='TableUtils']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/table/TableUtils", DoNotGenerateAcw=true)]
	public partial class TableUtils : global::Java.Lang.Object {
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

		protected TableUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='TableUtils']/method[@name='getExecAfterTableCreated' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getExecAfterTableCreated", "(Ljava/lang/Class;)Ljava/lang/String;", "")]
		public static unsafe string GetExecAfterTableCreated (global::Java.Lang.Class entityType)
		{
			// The id must match the Java method name and signature exactly, or the lookup through
			// _members fails.
			const string __id = "getExecAfterTableCreated.(Ljava/lang/Class;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((entityType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString converts the result and takes ownership of its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (entityType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='TableUtils']/method[@name='getTableName' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getTableName", "(Ljava/lang/Class;)Ljava/lang/String;", "")]
		public static unsafe string GetTableName (global::Java.Lang.Class entityType)
		{
			// Works the same way as GetExecAfterTableCreated but calls the Java getTableName.
			const string __id = "getTableName.(Ljava/lang/Class;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((entityType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (entityType);
			}
		}

		/// <summary>
		/// Lookup table for the Java TableUtils class, shared by both static helpers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/table/TableUtils", typeof (TableUtils));
	}
}
