/*
 * Lets C# code drive a Java query-builder object through JNI. Each public method packs its
 * arguments into a JniArgumentValue array, calls the Java method named by a "name.signature" key
 * through the shared _members table, and wraps the returned Java reference as a managed object.
 * Most calls return a Selector, so they chain, while GroupBy and Select return a DbModelSelector.
 * For each virtual method, a static Get...Handler lazily builds a cached delegate to a static n_
 * callback, which carries Java calls into a managed override. Protected properties read and write
 * the Java object's fields directly, and the nested OrderBy wraps a Java inner class.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Sqlite {

	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/sqlite/Selector", DoNotGenerateAcw=true)]
	public class Selector : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates, one per overridable Java method. Each starts null, is filled
		/// on first request by its matching Get...Handler, and stays referenced by the static field
		/// afterward, so the delegate handed to native code is never collected while the type is
		/// loaded.
		/// </summary>
		static Delegate cb_getEntityType;
		static Delegate cb_and_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		static Delegate cb_and_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_expr_Ljava_lang_String_;
		static Delegate cb_expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_groupBy_Ljava_lang_String_;
		static Delegate cb_limit_I;
		static Delegate cb_offset_I;
		static Delegate cb_or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		static Delegate cb_or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_orderBy_Ljava_lang_String_;
		static Delegate cb_orderBy_Ljava_lang_String_Z;
		static Delegate cb_select_arrayLjava_lang_String_;
		static Delegate cb_where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		static Delegate cb_where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		
		/// <summary>
		/// No managed copy of the list is kept. Every get reads the Java field again and wraps
		/// whatever list it holds at that moment, so two reads give two separate wrappers.
		/// </summary>
		[Register ("orderByList")]
		protected IList OrderByList {
			get {
				// The key joins the field name and its JNI type with a dot, and _members uses it
				// to find the field ID. TransferLocalRef makes the new JavaList own the local
				// reference the read returned and release it later.
				return JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("orderByList.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a local JNI reference that lives only for this call. Once
				// SetValue has stored it, the Java field keeps its own hold on the object.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("orderByList.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					// The delete runs in finally, so the local reference is freed even when
					// SetValue throws. Without it, repeated sets would keep filling the JNI local
					// reference table of the current frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		[Register ("tableName")]
		protected string TableName {
			get {
				// GetString copies the Java characters into a new .NET string and, under
				// TransferLocalRef, frees the local reference. The string is therefore a snapshot,
				// and a later write to the field needs another get to be seen.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("tableName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a fresh Java string from the .NET one. It is deleted in finally
				// once the field has stored it, the same pattern the list setter follows.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
				_members.InstanceFields.SetValue ("tableName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		[Register ("whereBuilder")]
		protected WhereBuilder WhereBuilder {
			get {
				// GetObject returns the managed wrapper already registered for the Java object the
				// field points at, or creates a WhereBuilder wrapper if there is none.
				return global::Java.Lang.Object.GetObject<WhereBuilder> (_members.InstanceFields.GetObjectValue ("whereBuilder.Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a new local reference to the wrapper's Java object, so
				// the local can be deleted below without touching the wrapper's own handle.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("whereBuilder.Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Handle of the Java class object, which _members resolved from the class name it was
		/// built with.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members lets Java.Lang.Object base code look up members through
		/// the same table that every method in this class uses.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's own Java class and managed type.
		/// The runtime compares an instance's actual type against them to tell a plain wrapper
		/// apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object must be wrapped. The transfer argument says whether
		/// this wrapper takes over the given reference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		protected Selector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Register attribute on EntityType names this method, so it is asked for the callback
		/// that carries Java's getEntityType into a managed override. The delegate is built on the
		/// first call and reused afterwards.
		/// </summary>
		static Delegate GetGetEntityTypeHandler ()
		{
			if (cb_getEntityType == null)
				cb_getEntityType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntityType);
			return cb_getEntityType;
		}

		/// <summary>
		/// Entry point from Java: the environment and the Java this reference arrive as raw
		/// handles. The managed peer is looked up with DoNotTransfer because the reference belongs
		/// to the calling frame, and then the virtual property is read so a subclass override runs.
		/// </summary>
		static IntPtr n_GetEntityType (IntPtr jnienv, IntPtr native__this)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference, which Java then takes over.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.EntityType);
		}

		/// <summary>
		/// Each read calls Java's getEntityType again; no value is cached on the managed side.
		/// </summary>
		public virtual unsafe global::Java.Lang.Class EntityType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='getEntityType' and count(parameter)=0]"
			[Register ("getEntityType", "()Ljava/lang/Class;", "GetGetEntityTypeHandler")]
			get {
				try {
					// A null argument pointer is passed because getEntityType takes no parameters.
					// InvokeVirtualObjectMethod calls virtually when this object's type is exactly
					// Selector and non-virtually for a managed subclass, so an override that calls
					// base reaches the Java code instead of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEntityType.()Ljava/lang/Class;", this, null);
					// TransferLocalRef lets the Class wrapper take the local reference from the
					// call's result, so it is released together with the wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The two And overloads have different JNI signatures, so each needs its own delegate
		/// field and handler. The field name carries the signature to keep them apart.
		/// </summary>
		static Delegate GetAnd_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler ()
		{
			if (cb_and_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ == null)
				cb_and_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_And_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_);
			return cb_and_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		}

		/// <summary>
		/// The where argument is wrapped with DoNotTransfer because Java still owns that reference.
		/// Whatever the managed And returns, including an override's result, goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_And_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native__where)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder @where = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (native__where, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.And (@where));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='and' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.WhereBuilder']]"
		[Register ("and", "(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetAnd_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector And (global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder where)
		{
			const string __id = "and.(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			try {
				// stackalloc puts the one-element argument array on the stack, and it ends with
				// the method, so no native memory needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null where is sent as a zero handle, which JNI reads as Java null. How null is
				// treated is up to the Java method.
				__args [0] = new JniArgumentValue (where == null ? IntPtr.Zero : ((global::Java.Lang.Object) where).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result is wrapped as a Selector. If a managed wrapper is already
				// registered for that Java object, GetObject returns it instead of building a new
				// one.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the where wrapper reachable until the Java call has returned, so
				// its finalizer cannot release the handle that was just passed.
				GC.KeepAlive (where);
			}
		}

		/// <summary>
		/// Handler for the (column, operator, value) overload of And, built once and cached like
		/// the others.
		/// </summary>
		static Delegate GetAnd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_and_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_and_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_And_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
			return cb_and_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// columnName and op are copied into .NET strings and value is wrapped as Java.Lang.Object,
		/// all with DoNotTransfer, before the managed And runs. An override therefore receives
		/// plain strings and objects, not raw handles.
		/// </summary>
		static IntPtr n_And_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName, IntPtr native_op, IntPtr native_value)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			string op = JNIEnv.GetString (native_op, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.And (columnName, op, value));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='and' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("and", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetAnd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector And (string columnName, string op, global::Java.Lang.Object value)
		{
			const string __id = "and.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			// Both strings become new Java strings before the try block. They are released in
			// finally after the call, whether it returns or throws.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				// Slot order must match the signature in __id: column name, operator, then value.
				// For example, And("age", ">", x) fills slots 0, 1 and 2 with "age", ">" and the
				// handle of x.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				// A null value travels as Java null. A non-null value is passed by its existing
				// handle, not copied.
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_columnName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_op);
				// value is only kept alive, not deleted, because its handle belongs to the
				// caller's wrapper. Only the two strings created in this method are freed.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Handler for the one-string Expr; the delegate signature has a single string handle
		/// between this and the result.
		/// </summary>
		static Delegate GetExpr_Ljava_lang_String_Handler ()
		{
			if (cb_expr_Ljava_lang_String_ == null)
				cb_expr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Expr_Ljava_lang_String_);
			return cb_expr_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single expression handle into a .NET string and calls the managed Expr, so
		/// an override receives the text directly.
		/// </summary>
		static IntPtr n_Expr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expr)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string expr = JNIEnv.GetString (native_expr, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Expr (expr));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='expr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("expr", "(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetExpr_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector Expr (string expr)
		{
			const string __id = "expr.(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			// The expression text is passed through as one Java string; nothing on this side
			// parses or checks it.
			IntPtr native_expr = JNIEnv.NewString (expr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expr);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No KeepAlive is needed because the only argument is a string created and freed
				// inside this method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expr);
			}
		}

		/// <summary>
		/// Handler for the three-argument Expr. It shares its delegate shape with And, Or and Where
		/// but keeps its own cached field.
		/// </summary>
		static Delegate GetExpr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
			return cb_expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same conversion as the three-argument And callback, ending in the managed Expr so an
		/// override of this overload is reached.
		/// </summary>
		static IntPtr n_Expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName, IntPtr native_op, IntPtr native_value)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			string op = JNIEnv.GetString (native_op, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Expr (columnName, op, value));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='expr' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("expr", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetExpr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector Expr (string columnName, string op, global::Java.Lang.Object value)
		{
			const string __id = "expr.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			// Column and operator strings are made before the try block and freed in finally after
			// the call.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				// Slot 2 carries the value's own handle, or Java null when value is null.
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_columnName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_op);
				// Keeps the caller's value wrapper reachable until Java has finished with its
				// handle.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;?&gt;']]"
		[Register ("from", "(Ljava/lang/Class;)Lcom/pelrilix/xutils/db/sqlite/Selector;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector From (global::Java.Lang.Class entityType)
		{
			// Static methods cannot be overridden, so this one has no handler or n_ callback, and
			// its Register attribute names no connector.
			const string __id = "from.(Ljava/lang/Class;)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				// StaticMethods.InvokeObjectMethod calls the Java class method without an
				// instance. The result is the Selector that a chain such as From(cls).Where("id",
				// "=", v).Limit(10) starts from.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the entityType wrapper alive until the Java call has used its handle.
				GC.KeepAlive (entityType);
			}
		}

		/// <summary>
		/// Handler for GroupBy. Its delegate returns a handle like the others, but the object
		/// behind it is a DbModelSelector.
		/// </summary>
		static Delegate GetGroupBy_Ljava_lang_String_Handler ()
		{
			if (cb_groupBy_Ljava_lang_String_ == null)
				cb_groupBy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GroupBy_Ljava_lang_String_);
			return cb_groupBy_Ljava_lang_String_;
		}

		/// <summary>
		/// The column name is copied out with DoNotTransfer, and the managed GroupBy result is
		/// handed back as a local reference.
		/// </summary>
		static IntPtr n_GroupBy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GroupBy (columnName));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='groupBy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("groupBy", "(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetGroupBy_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector GroupBy (string columnName)
		{
			// The JNI return type in __id is DbModelSelector, which must match the wrapper type
			// requested below, or the cast of the result would fail.
			const string __id = "groupBy.(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wrapping as DbModelSelector means a chain continues with that type's members
				// after GroupBy, not with Selector's.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		/// <summary>
		/// The delegate's int parameter receives the JNI int directly, with no handle to convert.
		/// </summary>
		static Delegate GetLimit_IHandler ()
		{
			if (cb_limit_I == null)
				cb_limit_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Limit_I);
			return cb_limit_I;
		}

		/// <summary>
		/// Only the peer lookup is needed here, since the int arrives by value and nothing has to
		/// be freed.
		/// </summary>
		static IntPtr n_Limit_I (IntPtr jnienv, IntPtr native__this, int limit)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Limit (limit));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='limit' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("limit", "(I)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetLimit_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector Limit (int limit)
		{
			const string __id = "limit.(I)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// limit is passed unchanged as a JNI int. Zero, negative or large values are not
				// checked on this side; the Java method decides what they mean.
				__args [0] = new JniArgumentValue (limit);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for Offset, shaped like Limit's with one int parameter.
		/// </summary>
		static Delegate GetOffset_IHandler ()
		{
			if (cb_offset_I == null)
				cb_offset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Offset_I);
			return cb_offset_I;
		}

		/// <summary>
		/// Reaches the managed Offset with the int as received, so an override sees exactly the
		/// value Java passed.
		/// </summary>
		static IntPtr n_Offset_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Offset (offset));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='offset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("offset", "(I)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetOffset_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector Offset (int offset)
		{
			const string __id = "offset.(I)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// offset goes unchanged as a JNI int. As with Limit, this side applies no range
				// check.
				__args [0] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for the WhereBuilder overload of Or, cached in its own field because its
		/// signature differs from the three-argument Or.
		/// </summary>
		static Delegate GetOr_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler ()
		{
			if (cb_or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ == null)
				cb_or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_);
			return cb_or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		}

		/// <summary>
		/// Wraps both handles with DoNotTransfer, calls the managed Or, and returns its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_Or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native__where)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder @where = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (native__where, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Or (@where));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='or' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.WhereBuilder']]"
		[Register ("or", "(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetOr_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector Or (global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder where)
		{
			const string __id = "or.(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null where is sent as Java null; otherwise the builder's own handle goes to
				// Java, not a copy of its contents.
				__args [0] = new JniArgumentValue (where == null ? IntPtr.Zero : ((global::Java.Lang.Object) where).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the where wrapper reachable for the length of the Java call.
				GC.KeepAlive (where);
			}
		}

		/// <summary>
		/// Handler for the (column, operator, value) overload of Or.
		/// </summary>
		static Delegate GetOr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
			return cb_or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Turns the three handles into a string, a string and a wrapped object, then calls the
		/// managed Or.
		/// </summary>
		static IntPtr n_Or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName, IntPtr native_op, IntPtr native_value)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			string op = JNIEnv.GetString (native_op, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Or (columnName, op, value));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='or' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("or", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetOr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector Or (string columnName, string op, global::Java.Lang.Object value)
		{
			const string __id = "or.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			// Java strings for column and operator are created here and released in finally.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				// The third slot holds the value's handle, or zero for null, after the two string
				// slots in signature order.
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_columnName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_op);
				// Frees only the strings made in this method and keeps value alive, since its
				// handle belongs to the caller.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// The managed name is InvokeOrderBy rather than OrderBy because C# forbids a member named
		/// the same as the nested OrderBy class. Java still sees the method as orderBy.
		/// </summary>
		static Delegate GetInvokeOrderBy_Ljava_lang_String_Handler ()
		{
			if (cb_orderBy_Ljava_lang_String_ == null)
				cb_orderBy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeOrderBy_Ljava_lang_String_);
			return cb_orderBy_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the column name and calls the managed InvokeOrderBy, so overriding InvokeOrderBy
		/// is how a subclass intercepts Java's orderBy.
		/// </summary>
		static IntPtr n_InvokeOrderBy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InvokeOrderBy (columnName));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='orderBy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("orderBy", "(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetInvokeOrderBy_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector InvokeOrderBy (string columnName)
		{
			const string __id = "orderBy.(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			// The column name becomes a Java string that is freed in finally once the call has
			// returned.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		/// <summary>
		/// Handler for the two-argument orderBy. The bool in its Func type matches the Z in the JNI
		/// signature.
		/// </summary>
		static Delegate GetInvokeOrderBy_Ljava_lang_String_ZHandler ()
		{
			if (cb_orderBy_Ljava_lang_String_Z == null)
				cb_orderBy_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_InvokeOrderBy_Ljava_lang_String_Z);
			return cb_orderBy_Ljava_lang_String_Z;
		}

		/// <summary>
		/// desc arrives already converted from the JNI boolean, so the override receives true or
		/// false directly.
		/// </summary>
		static IntPtr n_InvokeOrderBy_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName, bool desc)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InvokeOrderBy (columnName, desc));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='orderBy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("orderBy", "(Ljava/lang/String;Z)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetInvokeOrderBy_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector InvokeOrderBy (string columnName, bool desc)
		{
			const string __id = "orderBy.(Ljava/lang/String;Z)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			// Same string handling as the one-argument form; only the extra boolean slot differs.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_columnName);
				// desc fills the second slot as a JNI boolean. The one-argument form sends no
				// direction and leaves that choice to the Java method.
				__args [1] = new JniArgumentValue (desc);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		/// <summary>
		/// Handler for Select. Its single handle parameter is a Java String array rather than a
		/// single string.
		/// </summary>
		static Delegate GetSelect_arrayLjava_lang_String_Handler ()
		{
			if (cb_select_arrayLjava_lang_String_ == null)
				cb_select_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Select_arrayLjava_lang_String_);
			return cb_select_arrayLjava_lang_String_;
		}

		static IntPtr n_Select_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnExpressions)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java String[] into a new .NET array, and the managed Select
			// works on that copy.
			string[] columnExpressions = (string[]) JNIEnv.GetArray (native_columnExpressions, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Select (columnExpressions));
			// Copying back after the call makes element changes an override makes reach the Java
			// caller's array. A null array skips this step.
			if (columnExpressions != null)
				JNIEnv.CopyArray (columnExpressions, native_columnExpressions);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='select' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register ("select", "([Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetSelect_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Select (params string[] columnExpressions)
		{
			const string __id = "select.([Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			// NewArray builds a Java String[] with one element per expression. Select("a",
			// "count(b)") gives a two-element Java array, and a call with no arguments gives a
			// zero-length one.
			IntPtr native_columnExpressions = JNIEnv.NewArray (columnExpressions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnExpressions);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only for a non-null array are elements that Java changed during the call written
				// back into the caller's array, and then the Java array is freed.
				if (columnExpressions != null) {
					JNIEnv.CopyArray (native_columnExpressions, columnExpressions);
					JNIEnv.DeleteLocalRef (native_columnExpressions);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (columnExpressions);
			}
		}

		/// <summary>
		/// Handler for the WhereBuilder overload of Where, cached separately from the
		/// three-argument form.
		/// </summary>
		static Delegate GetWhere_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler ()
		{
			if (cb_where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ == null)
				cb_where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_);
			return cb_where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		}

		/// <summary>
		/// The builder handle is wrapped with DoNotTransfer, and the managed Where's result is
		/// returned as a local reference.
		/// </summary>
		static IntPtr n_Where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_whereBuilder)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (native_whereBuilder, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Where (whereBuilder));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='where' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.WhereBuilder']]"
		[Register ("where", "(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetWhere_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector Where (global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder)
		{
			const string __id = "where.(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The builder's own handle goes to Java, so changes made to that builder on either
				// side act on the same Java object.
				__args [0] = new JniArgumentValue (whereBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) whereBuilder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the builder wrapper alive until Java returns.
				GC.KeepAlive (whereBuilder);
			}
		}

		/// <summary>
		/// Handler for the (column, operator, value) overload of Where.
		/// </summary>
		static Delegate GetWhere_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
			return cb_where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same conversions as the other three-argument callbacks, ending in the managed Where.
		/// </summary>
		static IntPtr n_Where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName, IntPtr native_op, IntPtr native_value)
		{
			Selector __this = global::Java.Lang.Object.GetObject<Selector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			string op = JNIEnv.GetString (native_op, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Where (columnName, op, value));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector']/method[@name='where' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("where", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/Selector;", "GetWhere_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.Selector Where (string columnName, string op, global::Java.Lang.Object value)
		{
			const string __id = "where.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/Selector;";
			// Creates Java strings for column and operator that live only until the finally block.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				// Null value becomes Java null; otherwise its existing handle is passed as is.
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_columnName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_op);
				// The caller's value wrapper is kept alive, not freed, while both strings created
				// here are deleted.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Shared JNI lookup table for Selector, built once with the type from its JNI class name
		/// and managed type. It resolves and caches the method and field IDs named by the
		/// "name.signature" keys used throughout this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/sqlite/Selector", typeof (Selector));

		/// <summary>
		/// Java inner class Selector$OrderBy. Its constructors take the outer Selector as their
		/// first JNI argument, the slot where an inner class receives its enclosing instance.
		/// </summary>
		[global::Android.Runtime.Register ("com/pelrilix/xutils/db/sqlite/Selector$OrderBy", DoNotGenerateAcw=true)]
		protected internal class OrderBy : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the inner class's Java class object, resolved through its own _members
			/// table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class code at the inner class's own lookup table, not Selector's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The inner class's Java class and managed type, used the same way as on Selector to
			/// tell a plain wrapper from a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java OrderBy object, with transfer saying who owns the incoming
			/// reference.
			/// </summary>
			protected OrderBy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector.OrderBy']/constructor[@name='Selector.OrderBy' and count(parameter)=2 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.Selector'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/pelrilix/xutils/db/sqlite/Selector;Ljava/lang/String;)V", "")]
			public unsafe OrderBy (global::Com.Pelrilix.Xutils.DB.Sqlite.Selector __self, string columnName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The JNI signature is assembled at run time from the declaring type's JNI name.
				// For this class that is "(L" plus Selector's JNI name plus
				// ";Ljava/lang/String;)V".
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;)V";
				// A handle that is already set means this managed object is being attached to an
				// existing Java object. Creating a second Java object here would leave one of them
				// unconnected.
				if (Handle != IntPtr.Zero)
					return;
				IntPtr native_columnName = JNIEnv.NewString (columnName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// __self is the enclosing Selector; null sends Java null as the outer
					// instance.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (native_columnName);
					// StartCreateInstance creates the Java object, using GetType() so a managed
					// subclass gets its own Java type. SetHandle ties that object to this wrapper
					// before FinishCreateInstance runs the Java constructor in the subclass case,
					// so callbacks made during construction can find this object.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees the column string and keeps the outer Selector reachable until
					// construction has finished.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_columnName);
					GC.KeepAlive (__self);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='Selector.OrderBy']/constructor[@name='Selector.OrderBy' and count(parameter)=3 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.Selector'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
			[Register (".ctor", "(Lcom/pelrilix/xutils/db/sqlite/Selector;Ljava/lang/String;Z)V", "")]
			public unsafe OrderBy (global::Com.Pelrilix.Xutils.DB.Sqlite.Selector __self, string columnName, bool desc) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same steps as the two-argument constructor. The signature gains a trailing Z for
				// the desc boolean.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Z)V";
				if (Handle != IntPtr.Zero)
					return;
				IntPtr native_columnName = JNIEnv.NewString (columnName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (native_columnName);
					// desc fills the third slot as a JNI boolean, after the outer Selector and the
					// column name.
					__args [2] = new JniArgumentValue (desc);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Same cleanup as the two-argument constructor: the string is deleted and
					// __self is kept alive until the Java constructor returns.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_columnName);
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Lookup table for the inner class, keyed by its JNI name with the $ separator Java
			/// uses for nested classes.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/sqlite/Selector$OrderBy", typeof (global::Com.Pelrilix.Xutils.DB.Sqlite.Selector.OrderBy));
		}

	}
}
