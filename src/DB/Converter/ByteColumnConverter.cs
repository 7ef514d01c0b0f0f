/*
 * Binds the Java converter that stores a Byte entity field in a database column and reads it back.
 * Calls from C# go through the public virtual members, which build JNI arguments and invoke the
 * Java method virtually. Calls from Java to a C# subclass come in through the static n_ methods,
 * reached through delegates cached by the connector methods that the Register attributes name.
 * ColumnDbType reports the column type, FieldValue2ColumnValue converts on write, and the
 * GetFieldValue overloads convert on read. IColumnConverter is implemented explicitly by casting
 * to and from Byte around those overloads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Converter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/class[@name='ByteColumnConverter']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/converter/ByteColumnConverter", DoNotGenerateAcw=true)]
	public class ByteColumnConverter : global::Java.Lang.Object, global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter {

		/// <summary>
		/// Shared binding for the Java class. ThresholdClass and ThresholdType below both read from
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/converter/ByteColumnConverter", typeof (ByteColumnConverter));
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java ByteColumnConverter without creating one. transfer decides who
		/// owns javaReference afterward.
		/// </summary>
		protected ByteColumnConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/class[@name='ByteColumnConverter']/constructor[@name='ByteColumnConverter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ByteColumnConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A handle is already present when the Java object came first and this peer is being
			// attached to it. In that case nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type, not ByteColumnConverter, picks the Java class, so a C#
				// subclass's overrides are what Java calls. The steps run in this order: allocate,
				// attach the handle, then run the Java ()V constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// One cached delegate per Java method that a subclass can override. Each is filled on the
		/// first request and then reused.
		/// </summary>
		static Delegate cb_getColumnDbType;
#pragma warning disable 0169
		static Delegate GetGetColumnDbTypeHandler ()
		{
			if (cb_getColumnDbType == null)
				cb_getColumnDbType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnDbType);
			return cb_getColumnDbType;
		}

		/// <summary>
		/// Entry point from Java for a C# override of ColumnDbType. The peer is looked up from
		/// native__this without taking ownership of the caller's reference.
		/// </summary>
		static IntPtr n_GetColumnDbType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.DB.Converter.ByteColumnConverter __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Converter.ByteColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ColumnDbType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/class[@name='ByteColumnConverter']/method[@name='getColumnDbType' and count(parameter)=0]"
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType ColumnDbType {
			[Register ("getColumnDbType", "()Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;", "GetGetColumnDbTypeHandler")]
			get {
				const string __id = "getColumnDbType.()Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned ColumnDbType wrapper takes over the local reference, so nothing
					// is deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_fieldValue2ColumnValue_Ljava_lang_Byte_;
#pragma warning disable 0169
		static Delegate GetFieldValue2ColumnValue_Ljava_lang_Byte_Handler ()
		{
			if (cb_fieldValue2ColumnValue_Ljava_lang_Byte_ == null)
				cb_fieldValue2ColumnValue_Ljava_lang_Byte_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FieldValue2ColumnValue_Ljava_lang_Byte_);
			return cb_fieldValue2ColumnValue_Ljava_lang_Byte_;
		}

		/// <summary>
		/// Runs when Java converts a value through a C# subclass. The Java Byte handle is wrapped,
		/// and the override's result is returned as a new local reference.
		/// </summary>
		static IntPtr n_FieldValue2ColumnValue_Ljava_lang_Byte_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldValue)
		{
			global::Com.Pelrilix.Xutils.DB.Converter.ByteColumnConverter __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Converter.ByteColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Byte fieldValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (native_fieldValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FieldValue2ColumnValue (fieldValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/class[@name='ByteColumnConverter']/method[@name='fieldValue2ColumnValue' and count(parameter)=1 and parameter[1][@type='java.lang.Byte']]"
		[Register ("fieldValue2ColumnValue", "(Ljava/lang/Byte;)Ljava/lang/Object;", "GetFieldValue2ColumnValue_Ljava_lang_Byte_Handler")]
		public virtual unsafe global::Java.Lang.Object FieldValue2ColumnValue (global::Java.Lang.Byte fieldValue)
		{
			const string __id = "fieldValue2ColumnValue.(Ljava/lang/Byte;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null fieldValue is sent as a Java null. No conversion of the byte happens on
				// the C# side.
				__args [0] = new JniArgumentValue ((fieldValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents fieldValue's wrapper from being collected, which would release its
				// reference, before the Java call ends.
				global::System.GC.KeepAlive (fieldValue);
			}
		}

		static Delegate cb_getFieldValue_Landroid_database_Cursor_I;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Landroid_database_Cursor_IHandler ()
		{
			if (cb_getFieldValue_Landroid_database_Cursor_I == null)
				cb_getFieldValue_Landroid_database_Cursor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetFieldValue_Landroid_database_Cursor_I);
			return cb_getFieldValue_Landroid_database_Cursor_I;
		}

		/// <summary>
		/// Reached from Java with a cursor handle and a column index. The cursor is wrapped as
		/// ICursor without owning the caller's reference.
		/// </summary>
		static IntPtr n_GetFieldValue_Landroid_database_Cursor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_cursor, int index)
		{
			global::Com.Pelrilix.Xutils.DB.Converter.ByteColumnConverter __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Converter.ByteColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.ICursor cursor = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_cursor, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFieldValue (cursor, index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/class[@name='ByteColumnConverter']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='android.database.Cursor'] and parameter[2][@type='int']]"
		[Register ("getFieldValue", "(Landroid/database/Cursor;I)Ljava/lang/Byte;", "GetGetFieldValue_Landroid_database_Cursor_IHandler")]
		public virtual unsafe global::Java.Lang.Byte GetFieldValue (global::Android.Database.ICursor cursor, int index)
		{
			// Descriptor (Landroid/database/Cursor;I)Ljava/lang/Byte; means a Cursor and an int
			// column index in, and a boxed Java Byte out.
			const string __id = "getFieldValue.(Landroid/database/Cursor;I)Ljava/lang/Byte;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((cursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursor).Handle);
				__args [1] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the result's local reference to the wrapper, so no
				// separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the cursor wrapper reachable for the whole Java call.
				global::System.GC.KeepAlive (cursor);
			}
		}

		static Delegate cb_getFieldValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Ljava_lang_String_Handler ()
		{
			if (cb_getFieldValue_Ljava_lang_String_ == null)
				cb_getFieldValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFieldValue_Ljava_lang_String_);
			return cb_getFieldValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for a C# override of the string overload. The Java string is read into a
		/// managed string first.
		/// </summary>
		static IntPtr n_GetFieldValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldStringValue)
		{
			global::Com.Pelrilix.Xutils.DB.Converter.ByteColumnConverter __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Converter.ByteColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldStringValue = JNIEnv.GetString (native_fieldStringValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFieldValue (fieldStringValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/class[@name='ByteColumnConverter']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFieldValue", "(Ljava/lang/String;)Ljava/lang/Byte;", "GetGetFieldValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Byte GetFieldValue (string fieldStringValue)
		{
			const string __id = "getFieldValue.(Ljava/lang/String;)Ljava/lang/Byte;";
			// A local reference for the string is created here and deleted in finally, so it
			// doesn't outlive the call.
			IntPtr native_fieldStringValue = JNIEnv.NewString (fieldStringValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldStringValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldStringValue);
			}
		}

		/// <summary>
		/// p0 arrives as an untyped Java object and is cast to Java Byte on the Java side before
		/// the typed overload runs. An object of another type fails the cast.
		/// </summary>
		global::Java.Lang.Object global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter.FieldValue2ColumnValue (global::Java.Lang.Object p0)
		{
			return FieldValue2ColumnValue (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Byte> (p0));
		}

		global::Java.Lang.Object global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter.GetFieldValue (global::Android.Database.ICursor p0, int p1)
		{
			// Widens the Byte result to Java.Lang.Object for the interface's return type.
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (GetFieldValue (p0, p1));
		}

		global::Java.Lang.Object global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter.GetFieldValue (string p0)
		{
			// Same widening for the result of the string overload.
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (GetFieldValue (p0));
		}

	}
}
