/*
 * Exposes the static methods of a Java converter factory, keyed by a Java Class. Each method turns
 * its Class argument into a JNI handle, calls the matching static Java method and wraps what comes
 * back. The class holds no managed state apart from the class binding in _members, so anything
 * that registration stores lives on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Converter {
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/converter/ColumnConverterFactory", DoNotGenerateAcw=true)]
	public class ColumnConverterFactory : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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

		/// <summary>
		/// This constructor only wraps an existing Java object. There is no public constructor, so
		/// managed code never creates a factory instance.
		/// </summary>
		protected ColumnConverterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/class[@name='ColumnConverterFactory']/method[@name='getColumnConverter' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getColumnConverter", "(Ljava/lang/Class;)Lcom/pelrilix/xutils/db/converter/ColumnConverter;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter GetColumnConverter (global::Java.Lang.Class columnType)
		{
			// The method name joined to its JNI signature is the lookup key for the cached static
			// method ID.
			const string __id = "getColumnConverter.(Ljava/lang/Class;)Lcom/pelrilix/xutils/db/converter/ColumnConverter;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (columnType == null ? IntPtr.Zero : ((global::Java.Lang.Object) columnType).Handle);
			// StaticMethods calls the method on the Java class itself, so no instance handle is
			// passed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The wrapper takes ownership of the returned local reference through
			// TransferLocalRef. A zero handle from Java comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (columnType);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/class[@name='ColumnConverterFactory']/method[@name='getDbColumnType' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getDbColumnType", "(Ljava/lang/Class;)Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType GetDbColumnType (global::Java.Lang.Class columnType)
		{
			const string __id = "getDbColumnType.(Ljava/lang/Class;)Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (columnType == null ? IntPtr.Zero : ((global::Java.Lang.Object) columnType).Handle);
			// The result is wrapped the same way as in GetColumnConverter, with a zero handle
			// giving null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (columnType);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/class[@name='ColumnConverterFactory']/method[@name='isSupportColumnConverter' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("isSupportColumnConverter", "(Ljava/lang/Class;)Z", "")]
		public static unsafe bool IsSupportColumnConverter (global::Java.Lang.Class columnType)
		{
			const string __id = "isSupportColumnConverter.(Ljava/lang/Class;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (columnType == null ? IntPtr.Zero : ((global::Java.Lang.Object) columnType).Handle);
			// The Java boolean is returned directly as a value, so there is no reference to
			// release.
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		} finally {
			GC.KeepAlive (columnType);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/class[@name='ColumnConverterFactory']/method[@name='registerColumnConverter' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='com.pelrilix.xutils.db.converter.ColumnConverter']]"
		[Register ("registerColumnConverter", "(Ljava/lang/Class;Lcom/pelrilix/xutils/db/converter/ColumnConverter;)V", "")]
		public static unsafe void RegisterColumnConverter (global::Java.Lang.Class columnType, global::Com.Pelrilix.Xutils.DB.Converter.IColumnConverter columnConverter)
		{
			const string __id = "registerColumnConverter.(Ljava/lang/Class;Lcom/pelrilix/xutils/db/converter/ColumnConverter;)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (columnType == null ? IntPtr.Zero : ((global::Java.Lang.Object) columnType).Handle);
			// Each argument is converted on its own, and a null columnType or columnConverter
			// reaches Java as null.
			__args [1] = new JniArgumentValue (columnConverter == null ? IntPtr.Zero : ((global::Java.Lang.Object) columnConverter).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			// Both arguments are kept alive until the Java call returns, so neither handle is
			// released while Java still reads it.
			GC.KeepAlive (columnType);
			GC.KeepAlive (columnConverter);
		}
		}

		/// <summary>
		/// Binds this type to the Java factory class, and every static call above looks up its
		/// method through this table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/converter/ColumnConverterFactory", typeof (ColumnConverterFactory));
	}
}
