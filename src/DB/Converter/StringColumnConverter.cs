/*
 * Wraps a Java column converter that maps string fields to and from database column values, so
 * managed code can call it and managed subclasses can override it. Each public virtual member
 * calls its Java counterpart through the shared _members table. Each n_ static method is the
 * reverse path: Java calls into it, and it looks up the managed peer and runs the virtual member
 * on it. The Get…Handler methods build those callback delegates once and cache them in the static
 * fields. The explicit IColumnConverter members convert between Java.Lang.Object and string and
 * forward to the typed overloads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Converter {

	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/converter/StringColumnConverter", DoNotGenerateAcw=true)]
	public class StringColumnConverter : global::Java.Lang.Object, global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter {

		/// <summary>
		/// These four fields cache the callback delegates. Each stays null until its Get…Handler
		/// method runs for the first time, and later requests reuse that delegate.
		/// </summary>
		static Delegate cb_getColumnDbType;
		static Delegate cb_fieldValue2ColumnValue_Ljava_lang_String_;
		static Delegate cb_getFieldValue_Landroid_database_Cursor_I;
		static Delegate cb_getFieldValue_Ljava_lang_String_;

		/// <summary>
		/// Gives the JNI handle of the Java class that _members resolved; 'new' hides the base
		/// class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type, and every call in this class resolves
		/// its method IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/converter/StringColumnConverter", typeof (StringColumnConverter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and managed type below tell the binding layer which class marks
		/// this type when it decides how to dispatch calls on an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the passed
		/// JNI reference.
		/// </summary>
		protected StringColumnConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StringColumnConverter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this peer, so creating a second
			// Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that a managed subclass gets its own Java type. The
				// handle is set before FinishCreateInstance, which runs the Java no-argument
				// constructor on that handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute on ColumnDbType names this method; it returns the cached delegate
		/// and creates it on the first call.
		/// </summary>
		static Delegate GetGetColumnDbTypeHandler ()
		{
			if (cb_getColumnDbType == null)
				cb_getColumnDbType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnDbType);
			return cb_getColumnDbType;
		}

		/// <summary>
		/// Called from Java. The peer is looked up without taking ownership of native__this, so an
		/// override of ColumnDbType runs, and its result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetColumnDbType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.DB.Converter.StringColumnConverter __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Converter.StringColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ColumnDbType);
		}

		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType ColumnDbType {
			[global::Android.Runtime.Register ("getColumnDbType", "()Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;", "GetGetColumnDbTypeHandler")]
			get {
				try {
					// Calls the Java getColumnDbType; the returned local reference is handed to
					// the managed wrapper, which takes ownership of it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getColumnDbType.()Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetFieldValue2ColumnValue_Ljava_lang_String_Handler ()
		{
			if (cb_fieldValue2ColumnValue_Ljava_lang_String_ == null)
				cb_fieldValue2ColumnValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FieldValue2ColumnValue_Ljava_lang_String_);
			return cb_fieldValue2ColumnValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string without freeing the caller's
		/// reference, then runs the virtual FieldValue2ColumnValue.
		/// </summary>
		static IntPtr n_FieldValue2ColumnValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldValue)
		{
			global::Com.Pelrilix.Xutils.DB.Converter.StringColumnConverter __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Converter.StringColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldValue = JNIEnv.GetString (native_fieldValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FieldValue2ColumnValue (fieldValue));
		}

		[global::Android.Runtime.Register ("fieldValue2ColumnValue", "(Ljava/lang/String;)Ljava/lang/Object;", "GetFieldValue2ColumnValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object FieldValue2ColumnValue (string fieldValue)
		{
			const string __id = "fieldValue2ColumnValue.(Ljava/lang/String;)Ljava/lang/Object;";
			// This local reference is deleted in finally, so it is released even when the Java
			// call throws.
			IntPtr native_fieldValue = JNIEnv.NewString (fieldValue);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldValue);
			}
		}

		static Delegate GetGetFieldValue_Landroid_database_Cursor_IHandler ()
		{
			if (cb_getFieldValue_Landroid_database_Cursor_I == null)
				cb_getFieldValue_Landroid_database_Cursor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetFieldValue_Landroid_database_Cursor_I);
			return cb_getFieldValue_Landroid_database_Cursor_I;
		}

		/// <summary>
		/// The cursor is wrapped without taking ownership, because the Java caller still owns that
		/// reference. The managed result is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetFieldValue_Landroid_database_Cursor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_cursor, int index)
		{
			global::Com.Pelrilix.Xutils.DB.Converter.StringColumnConverter __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Converter.StringColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.ICursor cursor = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_cursor, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetFieldValue (cursor, index));
		}

		[global::Android.Runtime.Register ("getFieldValue", "(Landroid/database/Cursor;I)Ljava/lang/String;", "GetGetFieldValue_Landroid_database_Cursor_IHandler")]
		public virtual unsafe string GetFieldValue (global::Android.Database.ICursor cursor, int index)
		{
			const string __id = "getFieldValue.(Landroid/database/Cursor;I)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null cursor is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((cursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursor).Handle);
				__args [1] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the Java string into a managed one and frees the returned local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the cursor wrapper alive until the native call has finished, so its handle
				// is still valid while Java uses it.
				GC.KeepAlive (cursor);
			}
		}

		static Delegate GetGetFieldValue_Ljava_lang_String_Handler ()
		{
			if (cb_getFieldValue_Ljava_lang_String_ == null)
				cb_getFieldValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFieldValue_Ljava_lang_String_);
			return cb_getFieldValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_FieldValue2ColumnValue: the Java string comes in, the virtual
		/// GetFieldValue(string) runs, and a new Java string goes back.
		/// </summary>
		static IntPtr n_GetFieldValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldStringValue)
		{
			global::Com.Pelrilix.Xutils.DB.Converter.StringColumnConverter __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Converter.StringColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string fieldStringValue = JNIEnv.GetString (native_fieldStringValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetFieldValue (fieldStringValue));
		}

		[global::Android.Runtime.Register ("getFieldValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFieldValue_Ljava_lang_String_Handler")]
		public virtual unsafe string GetFieldValue (string fieldStringValue)
		{
			const string __id = "getFieldValue.(Ljava/lang/String;)Ljava/lang/String;";
			// Released in finally whatever the outcome of the call.
			IntPtr native_fieldStringValue = JNIEnv.NewString (fieldStringValue);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldStringValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldStringValue);
			}
		}

		/// <summary>
		/// The interface passes Java.Lang.Object, so the argument is cast to string to reach the
		/// typed overload.
		/// </summary>
		global::Java.Lang.Object global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter.FieldValue2ColumnValue (global::Java.Lang.Object p0)
		{
			return FieldValue2ColumnValue ((string) p0);
		}

		global::Java.Lang.Object global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter.GetFieldValue (global::Android.Database.ICursor p0, int p1)
		{
			// The string result is converted back to Java.Lang.Object to meet the interface's
			// return type.
			return (Java.Lang.Object) GetFieldValue (p0, p1);
		}

		global::Java.Lang.Object global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter.GetFieldValue (string p0)
		{
			return (Java.Lang.Object) GetFieldValue (p0);
		}

	}
}
