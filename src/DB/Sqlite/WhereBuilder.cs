/*
 * Gives managed code access to a Java WHERE-clause builder. The static B methods call the Java
 * static b and return a wrapped builder. And, Or and the Expr overloads call the Java instance
 * methods of the same names and return the builder that Java returns, so calls can be chained.
 * Each string argument becomes a JNI local reference that is deleted in finally. Each object value
 * is passed by its handle and kept alive with GC.KeepAlive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Sqlite {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='WhereBuilder']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/sqlite/WhereBuilder", DoNotGenerateAcw=true)]
	public sealed partial class WhereBuilder : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class handle that _members resolved.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and managed type the binding layer compares against when it dispatches
		/// calls on this sealed wrapper.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is internal, so code outside this assembly gets instances only from B
		/// and the chained calls, never by constructing one.
		/// </summary>
		internal WhereBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='WhereBuilder']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder B ()
		{
			// Method IDs are looked up by name and JNI signature; the two B overloads are told
			// apart only by their signatures.
			const string __id = "b.()Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;";
			try {
				// Static call with no arguments, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned local reference is handed to the wrapper, which takes ownership; a
				// Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='WhereBuilder']/method[@name='b' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("b", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder B (string columnName, string op, global::Java.Lang.Object value)
		{
			const string __id = "b.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;";
			// Both strings are turned into JNI local references before the call and deleted in
			// finally.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				// A null value is passed as a zero handle, which Java receives as null.
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
				JNIEnv.DeleteLocalRef (native_op);
				// Keeps the value wrapper from being collected while Java still reads its handle.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='WhereBuilder']/method[@name='and' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("and", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;", "")]
		public unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder And (string columnName, string op, global::Java.Lang.Object value)
		{
			// Same marshaling as B(columnName, op, value), but as a virtual call on this instance.
			const string __id = "and.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The builder Java returns is wrapped afresh; the code does not show whether it is
				// the same Java object as this one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
				JNIEnv.DeleteLocalRef (native_op);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='WhereBuilder']/method[@name='or' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("or", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;", "")]
		public unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder Or (string columnName, string op, global::Java.Lang.Object value)
		{
			// Same marshaling and cleanup as And; only the Java method name differs.
			const string __id = "or.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
				JNIEnv.DeleteLocalRef (native_op);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='WhereBuilder']/method[@name='expr' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("expr", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;", "")]
		public unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder Expr (string columnName, string op, global::Java.Lang.Object value)
		{
			// The three-argument Expr marshals its arguments exactly as And and Or do.
			const string __id = "expr.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
				JNIEnv.DeleteLocalRef (native_op);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='WhereBuilder']/method[@name='expr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("expr", "(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;", "")]
		public unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder Expr (string expr)
		{
			// The single-argument Expr passes one string, and no object value needs to be kept
			// alive.
			const string __id = "expr.(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;";
			IntPtr native_expr = JNIEnv.NewString (expr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expr);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the expression string's local reference after the call, whether or not it
				// threw.
				JNIEnv.DeleteLocalRef (native_expr);
			}
		}

		/// <summary>
		/// Binds the Java WhereBuilder class; every method in this file resolves its IDs through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/sqlite/WhereBuilder", typeof (WhereBuilder));
	}
}
