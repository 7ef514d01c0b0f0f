// Stand-in for Mono.Android's Android.Database.ICursor: the members of android.database.Cursor that a
// caller of DbUtils.ExecQuery and a C# IColumnConverter use to walk a cursor, bound in the generator's style.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Database {
	// Metadata.xml XPath interface reference: path="/api/package[@name='android.database']/interface[@name='Cursor']"
	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public partial interface ICursor : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='android.database']/interface[@name='Cursor']/method[@name='getCount' and count(parameter)=0]"
		int Count {
			// This stub binds only these ten members of android.database.Cursor. Mono.Android's
			// ICursor also binds the rest, such as ColumnCount, GetColumnName and MoveToPosition,
			// and extends Java.IO.ICloseable.
			[Register ("getCount", "()I", "GetGetCountHandler:Android.Database.ICursorInvoker, Mono.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.database']/interface[@name='Cursor']/method[@name='moveToFirst']"
		[Register ("moveToFirst", "()Z", "GetMoveToFirstHandler:Android.Database.ICursorInvoker, Mono.Android")]
		bool MoveToFirst ();

		// Metadata.xml XPath method reference: path="/api/package[@name='android.database']/interface[@name='Cursor']/method[@name='moveToNext']"
		[Register ("moveToNext", "()Z", "GetMoveToNextHandler:Android.Database.ICursorInvoker, Mono.Android")]
		bool MoveToNext ();

		// Metadata.xml XPath method reference: path="/api/package[@name='android.database']/interface[@name='Cursor']/method[@name='getColumnIndex']"
		[Register ("getColumnIndex", "(Ljava/lang/String;)I", "GetGetColumnIndex_Ljava_lang_String_Handler:Android.Database.ICursorInvoker, Mono.Android")]
		int GetColumnIndex (string columnName);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.database']/interface[@name='Cursor']/method[@name='getString']"
		[Register ("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler:Android.Database.ICursorInvoker, Mono.Android")]
		string GetString (int columnIndex);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.database']/interface[@name='Cursor']/method[@name='getInt']"
		[Register ("getInt", "(I)I", "GetGetInt_IHandler:Android.Database.ICursorInvoker, Mono.Android")]
		int GetInt (int columnIndex);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.database']/interface[@name='Cursor']/method[@name='getLong']"
		[Register ("getLong", "(I)J", "GetGetLong_IHandler:Android.Database.ICursorInvoker, Mono.Android")]
		long GetLong (int columnIndex);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.database']/interface[@name='Cursor']/method[@name='getDouble']"
		[Register ("getDouble", "(I)D", "GetGetDouble_IHandler:Android.Database.ICursorInvoker, Mono.Android")]
		double GetDouble (int columnIndex);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.database']/interface[@name='Cursor']/method[@name='isNull']"
		[Register ("isNull", "(I)Z", "GetIsNull_IHandler:Android.Database.ICursorInvoker, Mono.Android")]
		bool IsNull (int columnIndex);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.database']/interface[@name='Cursor']/method[@name='close']"
		[Register ("close", "()V", "GetCloseHandler:Android.Database.ICursorInvoker, Mono.Android")]
		void Close ();
	}

	[global::Android.Runtime.Register ("android/database/Cursor", DoNotGenerateAcw=true)]
	internal partial class ICursorInvoker : global::Java.Lang.Object, ICursor {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("android/database/Cursor", typeof (ICursorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ICursor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICursor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "android.database.Cursor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICursorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Database.ICursor __this = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		public unsafe int Count {
			get {
				const string __id = "getCount.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_moveToFirst;
#pragma warning disable 0169
		static Delegate GetMoveToFirstHandler ()
		{
			if (cb_moveToFirst == null)
				cb_moveToFirst = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MoveToFirst);
			return cb_moveToFirst;
		}

		static bool n_MoveToFirst (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Database.ICursor __this = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MoveToFirst ();
		}
#pragma warning restore 0169

		public unsafe bool MoveToFirst ()
		{
			const string __id = "moveToFirst.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_moveToNext;
#pragma warning disable 0169
		static Delegate GetMoveToNextHandler ()
		{
			if (cb_moveToNext == null)
				cb_moveToNext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_MoveToNext);
			return cb_moveToNext;
		}

		static bool n_MoveToNext (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Database.ICursor __this = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MoveToNext ();
		}
#pragma warning restore 0169

		public unsafe bool MoveToNext ()
		{
			const string __id = "moveToNext.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getColumnIndex_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetColumnIndex_Ljava_lang_String_Handler ()
		{
			if (cb_getColumnIndex_Ljava_lang_String_ == null)
				cb_getColumnIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetColumnIndex_Ljava_lang_String_);
			return cb_getColumnIndex_Ljava_lang_String_;
		}

		static int n_GetColumnIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName)
		{
			global::Android.Database.ICursor __this = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			return __this.GetColumnIndex (columnName);
		}
#pragma warning restore 0169

		public unsafe int GetColumnIndex (string columnName)
		{
			const string __id = "getColumnIndex.(Ljava/lang/String;)I";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		static Delegate cb_getString_I;
#pragma warning disable 0169
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetString_I);
			return cb_getString_I;
		}

		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::Android.Database.ICursor __this = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (columnIndex));
		}
#pragma warning restore 0169

		public unsafe string GetString (int columnIndex)
		{
			const string __id = "getString.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getInt_I;
#pragma warning disable 0169
		static Delegate GetGetInt_IHandler ()
		{
			if (cb_getInt_I == null)
				cb_getInt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetInt_I);
			return cb_getInt_I;
		}

		static int n_GetInt_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::Android.Database.ICursor __this = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetInt (columnIndex);
		}
#pragma warning restore 0169

		public unsafe int GetInt (int columnIndex)
		{
			const string __id = "getInt.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getLong_I;
#pragma warning disable 0169
		static Delegate GetGetLong_IHandler ()
		{
			if (cb_getLong_I == null)
				cb_getLong_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetLong_I);
			return cb_getLong_I;
		}

		static long n_GetLong_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::Android.Database.ICursor __this = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLong (columnIndex);
		}
#pragma warning restore 0169

		public unsafe long GetLong (int columnIndex)
		{
			const string __id = "getLong.(I)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getDouble_I;
#pragma warning disable 0169
		static Delegate GetGetDouble_IHandler ()
		{
			if (cb_getDouble_I == null)
				cb_getDouble_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetDouble_I);
			return cb_getDouble_I;
		}

		static double n_GetDouble_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::Android.Database.ICursor __this = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDouble (columnIndex);
		}
#pragma warning restore 0169

		public unsafe double GetDouble (int columnIndex)
		{
			const string __id = "getDouble.(I)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_isNull_I;
#pragma warning disable 0169
		static Delegate GetIsNull_IHandler ()
		{
			if (cb_isNull_I == null)
				cb_isNull_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsNull_I);
			return cb_isNull_I;
		}

		static bool n_IsNull_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::Android.Database.ICursor __this = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNull (columnIndex);
		}
#pragma warning restore 0169

		public unsafe bool IsNull (int columnIndex)
		{
			const string __id = "isNull.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Database.ICursor __this = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		public unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
