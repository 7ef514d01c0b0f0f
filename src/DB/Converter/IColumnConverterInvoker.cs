/*
 * Wraps a Java object that implements ColumnConverter so that managed code can call it through
 * IColumnConverter. It also holds the static handlers Java uses to call a managed implementation.
 * The constructor checks the handle against the interface's Java class and keeps a global
 * reference to the object's own runtime class. Each outgoing call resolves its method ID from that
 * class once, caches it per instance, packs the arguments into a JValue array and wraps the
 * returned local reference. Dispose releases the class reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Converter {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/interface[@name='ColumnConverter']"
	[Register ("com/pelrilix/xutils/db/converter/ColumnConverter", DoNotGenerateAcw=true)]
	internal class IColumnConverterInvoker : Java.Lang.Object, IColumnConverter {

		/// <summary>
		/// Binds the interface's JNI name to this type; Validate uses its class handle, and
		/// ThresholdType uses its managed peer type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pelrilix/xutils/db/converter/ColumnConverter", typeof (IColumnConverterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance global reference to the object's concrete class rather than to
		/// the interface; after Dispose it is zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Method IDs below are resolved on this class, so it must be set before any call; it is
		/// released only in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IColumnConverter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IColumnConverter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle that is not a
		/// ColumnConverter instance never becomes a wrapper; the exception message names its actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.pelrilix.xutils.db.converter.ColumnConverter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted once and the field is zeroed, so a second Dispose
			// skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IColumnConverterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is invalid once the current JNI frame
			// ends, so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getColumnDbType;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate on first request and caches it in the static field;
		/// the runtime finds this method by the name given in the interface's Register attribute.
		/// </summary>
		static Delegate GetGetColumnDbTypeHandler ()
		{
			if (cb_getColumnDbType == null)
				cb_getColumnDbType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumnDbType);
			return cb_getColumnDbType;
		}

		/// <summary>
		/// Called from Java: finds the managed object behind native__this without taking the
		/// caller's reference, reads ColumnDbType, and returns it as a new local reference owned by
		/// Java.
		/// </summary>
		static IntPtr n_GetColumnDbType (IntPtr jnienv, IntPtr native__this)
		{
			Com.Pelrilix.Xutils.DB.Converter.IColumnConverter __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Converter.IColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ColumnDbType);
		}
#pragma warning restore 0169

		IntPtr id_getColumnDbType;
		public Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType ColumnDbType {
			get {
				// Zero means not yet resolved; after the first lookup on class_ref the ID is
				// reused for this instance.
				if (id_getColumnDbType == IntPtr.Zero)
					id_getColumnDbType = JNIEnv.GetMethodID (class_ref, "getColumnDbType", "()Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;");

				// TransferLocalRef hands the returned local reference to the wrapper, so repeated
				// calls do not pile up references.
				return Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType> (JNIEnv.CallObjectMethod  (Handle, id_getColumnDbType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_fieldValue2ColumnValue_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetFieldValue2ColumnValue_Ljava_lang_Object_Handler ()
		{
			if (cb_fieldValue2ColumnValue_Ljava_lang_Object_ == null)
				cb_fieldValue2ColumnValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FieldValue2ColumnValue_Ljava_lang_Object_);
			return cb_fieldValue2ColumnValue_Ljava_lang_Object_;
		}

		static IntPtr n_FieldValue2ColumnValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Pelrilix.Xutils.DB.Converter.IColumnConverter __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Converter.IColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java still owns native_p0, so it is wrapped with DoNotTransfer.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FieldValue2ColumnValue (p0));
		}
#pragma warning restore 0169

		IntPtr id_fieldValue2ColumnValue_Ljava_lang_Object_;
		public unsafe Java.Lang.Object FieldValue2ColumnValue (Java.Lang.Object p0)
		{
			if (id_fieldValue2ColumnValue_Ljava_lang_Object_ == IntPtr.Zero)
				id_fieldValue2ColumnValue_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "fieldValue2ColumnValue", "(Ljava/lang/Object;)Ljava/lang/Object;");
			// ToLocalJniHandle makes a fresh local reference that this method owns; it is deleted
			// only after the result has been wrapped.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_fieldValue2ColumnValue_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate cb_getFieldValue_Landroid_database_Cursor_I;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Landroid_database_Cursor_IHandler ()
		{
			if (cb_getFieldValue_Landroid_database_Cursor_I == null)
				cb_getFieldValue_Landroid_database_Cursor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetFieldValue_Landroid_database_Cursor_I);
			return cb_getFieldValue_Landroid_database_Cursor_I;
		}

		static IntPtr n_GetFieldValue_Landroid_database_Cursor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.Pelrilix.Xutils.DB.Converter.IColumnConverter __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Converter.IColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.ICursor p0 = global::Java.Lang.Object.GetObject<Android.Database.ICursor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFieldValue (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getFieldValue_Landroid_database_Cursor_I;
		public unsafe Java.Lang.Object GetFieldValue (Android.Database.ICursor p0, int p1)
		{
			if (id_getFieldValue_Landroid_database_Cursor_I == IntPtr.Zero)
				id_getFieldValue_Landroid_database_Cursor_I = JNIEnv.GetMethodID (class_ref, "getFieldValue", "(Landroid/database/Cursor;I)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			// Unlike the object and string calls, this passes the cursor's existing handle
			// directly, so no reference is created or deleted; a null cursor becomes a null Java
			// reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getFieldValue_Landroid_database_Cursor_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getFieldValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Ljava_lang_String_Handler ()
		{
			if (cb_getFieldValue_Ljava_lang_String_ == null)
				cb_getFieldValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFieldValue_Ljava_lang_String_);
			return cb_getFieldValue_Ljava_lang_String_;
		}

		static IntPtr n_GetFieldValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Pelrilix.Xutils.DB.Converter.IColumnConverter __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Converter.IColumnConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFieldValue (p0));
		}
#pragma warning restore 0169

		IntPtr id_getFieldValue_Ljava_lang_String_;
		public unsafe Java.Lang.Object GetFieldValue (string p0)
		{
			if (id_getFieldValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getFieldValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFieldValue", "(Ljava/lang/String;)Ljava/lang/Object;");
			// NewString creates a Java copy of p0 as a local reference, which is deleted once the
			// result is wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getFieldValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}
}
