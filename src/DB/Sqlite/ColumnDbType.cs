/*
 * Exposes a Java enum to managed code, with every member forwarding through JNI to the Java class
 * registered for this type. The shared _members table looks up that class and its static methods
 * and fields by name and JNI signature. ValueOf and Values call the enum's static methods, while
 * Blob, Integer, Real and Text each read one static field. Each call wraps the returned local
 * reference in a managed object. No state is kept on the managed side beyond the lookup table, so
 * each call goes back into the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Sqlite {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='ColumnDbType']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/sqlite/ColumnDbType", DoNotGenerateAcw=true)]
	public sealed partial class ColumnDbType : global::Java.Lang.Enum {
		/// <summary>
		/// Caches the JNI class and member lookups, keyed by "name.signature" strings; every other
		/// member of this type goes through it, and it is set up by static field initialization
		/// before any of them can run.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/sqlite/ColumnDbType", typeof (ColumnDbType));
				internal static global::System.IntPtr class_ref {
			// Returns the raw JNI class handle held by _members, without creating a new reference.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	/// <summary>
	/// Together with ThresholdType, reports this binding's Java class handle and managed type to
	/// the base Java.Lang.Object.
	/// </summary>
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over the handle or leaves its release to the caller.
		/// </summary>
		internal ColumnDbType (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='ColumnDbType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType ValueOf (string p0)
		{
			// The id joins the Java method name and its JNI signature, and lookup fails unless
			// both match the Java valueOf(String) exactly.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;";
			// NewString makes a local Java reference for p0, which the finally block deletes
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='ColumnDbType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType[] Values ()
		{
			const string __id = "values.()[Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the returned Java array into a managed ColumnDbType array and
				// takes ownership of the array's local reference.
				return (global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType));
			} finally {
			}
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='ColumnDbType']/field[@name='BLOB']"
		[Register ("BLOB")]
		public static global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType Blob {
			get {
				// Each read looks up the static field again and wraps it; nothing is cached on the
				// managed side, and the same holds for Integer, Real and Text.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType> (_members.StaticFields.GetObjectValue ("BLOB.Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='ColumnDbType']/field[@name='INTEGER']"
		[Register ("INTEGER")]
		public static global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType Integer {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType> (_members.StaticFields.GetObjectValue ("INTEGER.Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='ColumnDbType']/field[@name='REAL']"
		[Register ("REAL")]
		public static global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType Real {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType> (_members.StaticFields.GetObjectValue ("REAL.Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='ColumnDbType']/field[@name='TEXT']"
		[Register ("TEXT")]
		public static global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType Text {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType> (_members.StaticFields.GetObjectValue ("TEXT.Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
