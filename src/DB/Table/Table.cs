/*
 * Wraps a Java object that describes one database table. TableName, Id, ColumnMap, FinderMap and
 * Db read and write its Java fields directly, so every access crosses JNI and no copy is kept in
 * managed code. CheckedDatabase instead goes through Java's isCheckedDatabase and
 * setCheckedDatabase, and a managed subclass can override it with Java calls routed to the
 * override through the handler callbacks. The static Get returns a Table for a DbUtils and an
 * entity class. The two Remove overloads drop one by entity class or by table name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Table {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/table/Table", DoNotGenerateAcw=true)]
	public partial class Table : global::Java.Lang.Object {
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

		protected Table (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']/field[@name='columnMap']"
		[Register ("columnMap")]
		public IDictionary ColumnMap {
			get {
				// FromJniHandle turns the Java HashMap held in the field into a managed
				// IDictionary and takes ownership of the local reference.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("columnMap.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Produces a local Java handle for the given dictionary to store in the field; the
				// local reference is deleted afterwards while the field keeps its own.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("columnMap.Ljava/util/HashMap;", this, new global::Java.Interop.JniObjectReference (native_value));
				}
				finally { 
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']/field[@name='db']"
		[Register ("db")]
		public global::Com.Pelrilix.Xutils.DbUtils Db {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (_members.InstanceFields.GetObjectValue ("db.Lcom/pelrilix/xutils/DbUtils;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("db.Lcom/pelrilix/xutils/DbUtils;", this, new global::Java.Interop.JniObjectReference (native_value));
				}
				finally { 
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']/field[@name='finderMap']"
		[Register ("finderMap")]
		public IDictionary FinderMap {
			get {
				// Reads the field the same way as ColumnMap, under its own name.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("finderMap.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("finderMap.Ljava/util/HashMap;", this, new global::Java.Interop.JniObjectReference (native_value));
				}
				finally { 
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']/field[@name='id']"
		[Register ("id")]
		public global::Com.Pelrilix.Xutils.DB.Table.Id Id {
			get {
				// Wraps the Id object held in the field; each read fetches the field again.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Table.Id> (_members.InstanceFields.GetObjectValue ("id.Lcom/pelrilix/xutils/db/table/Id;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("id.Lcom/pelrilix/xutils/db/table/Id;", this, new global::Java.Interop.JniObjectReference (native_value));
				}
				finally { 
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']/field[@name='tableName']"
		[Register ("tableName")]
		public string TableName {
			get {
				// Converts the field's Java string; each read crosses JNI.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("tableName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("tableName.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				}
				finally { 
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the delegate made on first request, so later requests hand JNI the same delegate.
		/// </summary>
		static Delegate cb_isCheckedDatabase;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this handler, which supplies the native callback
		/// that lets Java calls to isCheckedDatabase reach a managed override.
		/// </summary>
		static Delegate GetIsCheckedDatabaseHandler ()
		{
			if (cb_isCheckedDatabase == null)
				cb_isCheckedDatabase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCheckedDatabase);
			return cb_isCheckedDatabase;
		}

		/// <summary>
		/// Called from Java: it finds the managed wrapper for native__this without taking
		/// ownership, because JNI owns that reference. It then reads the virtual property, so an
		/// override runs.
		/// </summary>
		static bool n_IsCheckedDatabase (IntPtr jnienv, IntPtr native__this)
		{
			Table __this = global::Java.Lang.Object.GetObject<Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckedDatabase;
		}
#pragma warning restore 0169

		static Delegate cb_setCheckedDatabase_Z;
#pragma warning disable 0169
		/// <summary>
		/// The setter's Register attribute names this handler, and it works like
		/// GetIsCheckedDatabaseHandler.
		/// </summary>
		static Delegate GetSetCheckedDatabase_ZHandler ()
		{
			if (cb_setCheckedDatabase_Z == null)
				cb_setCheckedDatabase_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCheckedDatabase_Z);
			return cb_setCheckedDatabase_Z;
		}

		/// <summary>
		/// Java's setCheckedDatabase arrives here with its boolean, and the value is assigned
		/// through the virtual property so an override sees it.
		/// </summary>
		static void n_SetCheckedDatabase_Z (IntPtr jnienv, IntPtr native__this, bool checkedDatabase)
		{
			Table __this = global::Java.Lang.Object.GetObject<Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckedDatabase = checkedDatabase;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so that managed subclasses can override it; the getter and setter call the Java
		/// isCheckedDatabase and setCheckedDatabase through _members.
		/// </summary>
		public virtual unsafe bool CheckedDatabase {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']/method[@name='isCheckedDatabase' and count(parameter)=0]"
			[Register ("isCheckedDatabase", "()Z", "GetIsCheckedDatabaseHandler")]
			get {
				const string __id = "isCheckedDatabase.()Z";
				try {
					// InvokeVirtualBooleanMethod uses this instance's runtime type to choose
					// between a virtual and a nonvirtual Java call.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']/method[@name='setCheckedDatabase' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCheckedDatabase", "(Z)V", "GetSetCheckedDatabase_ZHandler")]
			set {
				const string __id = "setCheckedDatabase.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is sent as a Java boolean, matching the Z in the signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']/method[@name='get' and count(parameter)=2 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Class']]"
		[Register ("get", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Class;)Lcom/pelrilix/xutils/db/table/Table;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DB.Table.Table Get (global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Class entityType)
		{
			// Passes the DbUtils and the Class as JNI handles, with null becoming a null
			// reference, and wraps the returned Table.
			const string __id = "get.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Class;)Lcom/pelrilix/xutils/db/table/Table;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue ((entityType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Table.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (db);
				global::System.GC.KeepAlive (entityType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Class']]"
		[Register ("remove", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Class;)V", "")]
		public static unsafe void Remove (global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Class entityType)
		{
			// Drops the table for an entity class; nothing is returned, and both wrappers are kept
			// alive until the call ends.
			const string __id = "remove.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Class;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue ((entityType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (db);
				global::System.GC.KeepAlive (entityType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Table']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.String']]"
		[Register ("remove", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/String;)V", "")]
		public static unsafe void Remove (global::Com.Pelrilix.Xutils.DbUtils db, string tableName)
		{
			const string __id = "remove.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/String;)V";
			// The name's local Java string is made before the try, so the finally block can always
			// delete it.
			IntPtr native_tableName = global::Android.Runtime.JNIEnv.NewString (tableName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue (native_tableName);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tableName);
				global::System.GC.KeepAlive (db);
			}
		}

		/// <summary>
		/// One lookup table serves every field, method and handler of Table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/table/Table", typeof (Table));
	}
}
