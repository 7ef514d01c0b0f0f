/*
 * Wraps a Java query-builder class so C# code can build a grouped or column-selecting query over
 * an entity class and reach each Java method through JNI. Every call site first turns its
 * arguments into JNI values, making Java strings or arrays when needed, then invokes the Java
 * method through the shared `_members` table and wraps the returned local reference as a managed
 * `DbModelSelector`. Each overridable method also has a static `n_` callback and a lazily cached
 * delegate, so a call made on the Java side can reach a managed override. A selector comes from
 * `From` or one of the two constructors. Filters, grouping, ordering, paging and column choices
 * are then chained onto it, each call handing back a selector for the next.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Sqlite {
	/// <summary>
	/// Ties this managed type to the Java class path in the string; `DoNotGenerateAcw=true` means
	/// no Java callable wrapper is produced for it, because the Java class already exists and is
	/// only being bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/sqlite/DbModelSelector", DoNotGenerateAcw=true)]
	public class DbModelSelector : global::Java.Lang.Object {


		/// <summary>
		/// Handle of the bound Java class, read from the peer-member table. Other binding code in
		/// the assembly can use it for class-level JNI calls; the `new` hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` this type's member table, so method IDs are looked up
		/// on the DbModelSelector Java class and cached there rather than on `java.lang.Object`.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with `ThresholdType`, this tells the base class which Java class and which
		/// managed type this wrapper binds. The base class compares them with the runtime type of
		/// `this` when deciding how calls on subclasses are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of `ThresholdClass`; both come from the same `_members`, so they
		/// always describe the same binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. `transfer` says whether
		/// this wrapper takes over the given reference. `GetObject` relies on this constructor when
		/// a returned handle has no managed peer yet.
		/// </summary>
		protected DbModelSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The attribute maps this constructor to the Java constructor taking a Selector and a
		/// String. The base call passes a zero handle, so the Java object is created in the body
		/// below.
		/// </summary>
		[Register (".ctor", "(Lcom/pelrilix/xutils/db/sqlite/Selector;Ljava/lang/String;)V", "")]
		protected unsafe DbModelSelector (global::Com.Pelrilix.Xutils.DB.Sqlite.Selector selector, string groupByColumnName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached once the base constructor returns, the body stops
			// here, so no second Java object is created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a JNI local string reference. It must be released in `finally`, or local
			// references pile up in the current JNI frame each time this constructor runs.
			IntPtr native_groupByColumnName = JNIEnv.NewString (groupByColumnName);
			try {
				// The two argument slots live on the stack and last only for this call; slot order
				// must match the Java signature: selector first, then the column name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null selector goes to Java as a null reference instead of throwing here; what
				// Java does with a null selector is up to the Java constructor.
				__args [0] = new JniArgumentValue (selector == null ? IntPtr.Zero : ((global::Java.Lang.Object) selector).Handle);
				__args [1] = new JniArgumentValue (native_groupByColumnName);
				// `GetType()` is passed so that a managed subclass gets an instance of its own
				// Java class. Start allocates the Java object, and the matching
				// `FinishCreateInstance` completes construction with the same signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelrilix/xutils/db/sqlite/Selector;Ljava/lang/String;)V", GetType (), __args);
				// The handle is attached between start and finish, so Java code that runs during
				// construction and calls back into managed code can already find this peer.
				// `TransferLocalRef` makes the wrapper take over, and later free, the local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor for the object allocated above when that step is
				// needed; the signature string must be identical to the one given to
				// `StartCreateInstance`.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelrilix/xutils/db/sqlite/Selector;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary Java string whether construction succeeded or threw. The
				// Java object keeps its own reference to any value it stored.
				JNIEnv.DeleteLocalRef (native_groupByColumnName);
				// Keeps the managed selector wrapper reachable until the JNI calls above have
				// finished, so its Java reference cannot be released while Java is still reading
				// it.
				GC.KeepAlive (selector);
			}
		}

		/// <summary>
		/// Overload that passes an array of column expressions instead of a single group-by column.
		/// It follows the same two-step creation protocol as the constructor above.
		/// </summary>
		[Register (".ctor", "(Lcom/pelrilix/xutils/db/sqlite/Selector;[Ljava/lang/String;)V", "")]
		protected unsafe DbModelSelector (global::Com.Pelrilix.Xutils.DB.Sqlite.Selector selector, string[] columnExpressions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed strings into a new Java String array held as a local reference;
			// the Java constructor sees that copy, not the managed array.
			IntPtr native_columnExpressions = JNIEnv.NewArray (columnExpressions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (selector == null ? IntPtr.Zero : ((global::Java.Lang.Object) selector).Handle);
				__args [1] = new JniArgumentValue (native_columnExpressions);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/pelrilix/xutils/db/sqlite/Selector;[Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/pelrilix/xutils/db/sqlite/Selector;[Ljava/lang/String;)V", this, __args);
			} finally {
				// The null guard skips the copy-back and release when no array was supplied. With
				// a non-null array, any element the Java constructor changed is written back into
				// `columnExpressions` before the local array reference is freed.
				if (columnExpressions != null) {
					JNIEnv.CopyArray (native_columnExpressions, columnExpressions);
					JNIEnv.DeleteLocalRef (native_columnExpressions);
				}
				// Both managed arguments are kept alive until after the JNI calls, so neither
				// wrapper nor array is collected while the call is still in progress.
				GC.KeepAlive (selector);
				GC.KeepAlive (columnExpressions);
			}
		}

		/// <summary>
		/// Cached delegate for the Java `getEntityType` callback; it stays null until the runtime
		/// first asks for it through the handler method below.
		/// </summary>
		static Delegate cb_getEntityType;
#pragma warning disable 0169
		/// <summary>
		/// The handler name appears in the `Register` attribute on the `EntityType` getter. The
		/// runtime finds it by that name when wiring Java native methods, which is why the
		/// unused-member warning is disabled around it.
		/// </summary>
		static Delegate GetGetEntityTypeHandler ()
		{
			// Builds the delegate once and reuses it. `JNINativeWrapper.CreateDelegate` wraps
			// `n_GetEntityType` so that a managed exception is passed back to Java instead of
			// crossing the native boundary unhandled.
			if (cb_getEntityType == null)
				cb_getEntityType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntityType);
			return cb_getEntityType;
		}

		/// <summary>
		/// Entry point called from Java. It finds the managed peer for the Java `this` and reads
		/// the virtual `EntityType` property, so a managed override of the property is what Java
		/// sees.
		/// </summary>
		static IntPtr n_GetEntityType (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer`: the reference belongs to the Java caller, so the wrapper must not
			// free it.
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back as a fresh local reference that Java owns; the managed wrapper
			// keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.EntityType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the `and(WhereBuilder)` callback, filled lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_and_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
#pragma warning disable 0169
		static Delegate GetAnd_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler ()
		{
			if (cb_and_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ == null)
				cb_and_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_And_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_);
			return cb_and_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		}

		/// <summary>
		/// Java-to-managed bridge for `and(WhereBuilder)`. Both the selector and the condition are
		/// looked up as managed wrappers without taking ownership of the caller's references.
		/// </summary>
		static IntPtr n_And_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native__where)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java condition becomes a null managed `where`, which `And` then passes on
			// unchanged.
			global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder @where = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (native__where, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.And (@where));
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds a prebuilt condition to the selector and returns the Java method's selector result
		/// for further chaining. The third `Register` argument names the handler that lets a
		/// managed override be called from Java.
		/// </summary>
		[Register ("and", "(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetAnd_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector And (global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder @where)
		{
			// Key for the `_members` method-ID cache: Java method name, a dot, then the JNI
			// signature. A wrong signature fails at lookup time instead of reaching a different
			// method.
			const string __id = "and.(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The condition is passed as a raw handle, or as zero (Java null) when `where` is
				// null.
				__args [0] = new JniArgumentValue (@where == null ? IntPtr.Zero : ((global::Java.Lang.Object) @where).Handle);
				// Calls the Java method through `_members`; the base-class threshold values decide
				// whether the call is dispatched virtually for this instance.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// `TransferLocalRef` means the returned wrapper takes over and frees the local
				// reference. If the Java side returned null, the caller receives null instead of a
				// selector.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the condition wrapper alive until Java has returned, so its underlying
				// Java reference stays valid throughout the call.
				GC.KeepAlive (@where);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument `and(column, op, value)` callback.
		/// </summary>
		static Delegate cb_and_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAnd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_and_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_and_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_And_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
			return cb_and_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridges Java calls of `and(String, String, Object)`. The two strings are copied into
		/// managed strings, and the value is wrapped as a plain `Java.Lang.Object`.
		/// </summary>
		static IntPtr n_And_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName, IntPtr native_op, IntPtr native_value)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			string op = JNIEnv.GetString (native_op, JniHandleOwnership.DoNotTransfer);
			// The value comes through untyped; the Java side decides how to use it, so a managed
			// caller must pass a Java object such as a boxed number or string.
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.And (columnName, op, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds one column comparison combined with AND. For example, `And("age", "&gt;", value)`
		/// sends two new Java strings and the value's handle as the three arguments, in that order.
		/// </summary>
		[Register ("and", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetAnd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector And (string columnName, string op, global::Java.Lang.Object value)
		{
			const string __id = "and.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			// Two local string references are made before the `try`; both are freed in `finally`
			// even when the Java call throws.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				// Only the value can go through as a zero handle; null strings are handed to
				// `JNIEnv.NewString`, and the shown code does not check them.
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local references are freed in the order they were made; JNI accepts any
				// order, and none of them is used after the call.
				JNIEnv.DeleteLocalRef (native_columnName);
				JNIEnv.DeleteLocalRef (native_op);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the single-string `expr` callback.
		/// </summary>
		static Delegate cb_expr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExpr_Ljava_lang_String_Handler ()
		{
			if (cb_expr_Ljava_lang_String_ == null)
				cb_expr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Expr_Ljava_lang_String_);
			return cb_expr_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges Java calls of `expr(String)` to the managed `Expr`, copying the Java string into
		/// a managed string first.
		/// </summary>
		static IntPtr n_Expr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expr)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string expr = JNIEnv.GetString (native_expr, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Expr (expr));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a raw expression string to the Java selector and returns the selector it gives
		/// back. Unlike the column/op/value form, there is no separate value argument.
		/// </summary>
		[Register ("expr", "(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetExpr_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Expr (string expr)
		{
			const string __id = "expr.(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			// The string's local reference is the only JNI resource made here, so the `finally`
			// block only has to free it.
			IntPtr native_expr = JNIEnv.NewString (expr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_expr);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No `GC.KeepAlive` is needed, because the method's only managed argument is a
				// string that was already copied into the Java string.
				JNIEnv.DeleteLocalRef (native_expr);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument `expr` callback.
		/// </summary>
		static Delegate cb_expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetExpr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
			return cb_expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same bridging steps as the three-argument `and` callback, but it ends in the managed
		/// `Expr` overload instead.
		/// </summary>
		static IntPtr n_Expr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName, IntPtr native_op, IntPtr native_value)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			string op = JNIEnv.GetString (native_op, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Expr (columnName, op, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Three-argument form of `Expr`, with the same column, operator and value layout as `And`,
		/// `Or` and `Where`; slot 0 is the column, slot 1 the operator, slot 2 the value.
		/// </summary>
		[Register ("expr", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetExpr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Expr (string columnName, string op, global::Java.Lang.Object value)
		{
			const string __id = "expr.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			// The column and operator strings are made before the argument buffer is filled, and
			// both are released in `finally`.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
				JNIEnv.DeleteLocalRef (native_op);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Static entry point that asks Java for a selector over the given entity class. The empty
		/// handler name in `Register` means there is no callback for it, so a managed override
		/// cannot replace it.
		/// </summary>
		[Register ("from", "(Ljava/lang/Class;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector From (global::Java.Lang.Class entityType)
		{
			const string __id = "from.(Ljava/lang/Class;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				// Static invocation: no instance handle, and dispatch goes straight to the method
				// on the Java class.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the class wrapper alive until the static call returns, since only its raw
				// handle was passed to Java.
				GC.KeepAlive (entityType);
			}
		}

		/// <summary>
		/// Cached delegate for the `groupBy` callback.
		/// </summary>
		static Delegate cb_groupBy_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGroupBy_Ljava_lang_String_Handler ()
		{
			if (cb_groupBy_Ljava_lang_String_ == null)
				cb_groupBy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GroupBy_Ljava_lang_String_);
			return cb_groupBy_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges Java calls of `groupBy(String)`; the returned selector goes back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GroupBy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GroupBy (columnName));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the grouping column on the selector and returns the Java result, so `Having` and
		/// ordering calls can follow in the chain.
		/// </summary>
		[Register ("groupBy", "(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetGroupBy_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector GroupBy (string columnName)
		{
			const string __id = "groupBy.(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			// The column name becomes a Java string held only for the length of this call.
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		/// <summary>
		/// Cached delegate for the `having` callback.
		/// </summary>
		static Delegate cb_having_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
#pragma warning disable 0169
		static Delegate GetHaving_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler ()
		{
			if (cb_having_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ == null)
				cb_having_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Having_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_);
			return cb_having_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		}

		/// <summary>
		/// Bridges Java calls of `having(WhereBuilder)`; a null builder reaches the managed method
		/// as null.
		/// </summary>
		static IntPtr n_Having_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_whereBuilder)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (native_whereBuilder, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Having (whereBuilder));
		}
#pragma warning restore 0169

		/// <summary>
		/// Applies a condition to grouped rows; the call has the same shape as
		/// `Where(WhereBuilder)`, differing only in the Java method invoked.
		/// </summary>
		[Register ("having", "(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetHaving_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Having (global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder)
		{
			const string __id = "having.(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (whereBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) whereBuilder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (whereBuilder);
			}
		}

		/// <summary>
		/// Cached delegate for the `limit` callback, whose argument is a Java `int`.
		/// </summary>
		static Delegate cb_limit_I;
#pragma warning disable 0169
		static Delegate GetLimit_IHandler ()
		{
			if (cb_limit_I == null)
				cb_limit_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Limit_I);
			return cb_limit_I;
		}

		/// <summary>
		/// The Java `int` arrives as a managed `int` with no conversion step, so there is no
		/// reference to manage here.
		/// </summary>
		static IntPtr n_Limit_I (IntPtr jnienv, IntPtr native__this, int limit)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Limit (limit));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets a row limit on the selector. The value goes unchanged to Java, and the shown code
		/// does no range check, so Java decides what zero or a negative value means.
		/// </summary>
		[Register ("limit", "(I)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetLimit_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Limit (int limit)
		{
			const string __id = "limit.(I)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `Limit(10)` puts 10 into the only argument slot as a JNI `int`. The `finally`
				// block is empty because no JNI reference is made.
				__args [0] = new JniArgumentValue (limit);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the `offset` callback.
		/// </summary>
		static Delegate cb_offset_I;
#pragma warning disable 0169
		static Delegate GetOffset_IHandler ()
		{
			if (cb_offset_I == null)
				cb_offset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Offset_I);
			return cb_offset_I;
		}

		/// <summary>
		/// Bridges Java calls of `offset(int)` directly to the managed `Offset`.
		/// </summary>
		static IntPtr n_Offset_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Offset (offset));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets how many rows to skip. As with `Limit`, the integer goes to Java without any check
		/// in the shown code.
		/// </summary>
		[Register ("offset", "(I)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetOffset_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Offset (int offset)
		{
			const string __id = "offset.(I)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive argument, so nothing has to be freed or kept alive after the call.
				__args [0] = new JniArgumentValue (offset);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the `or(WhereBuilder)` callback.
		/// </summary>
		static Delegate cb_or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
#pragma warning disable 0169
		static Delegate GetOr_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler ()
		{
			if (cb_or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ == null)
				cb_or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_);
			return cb_or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		}

		/// <summary>
		/// Bridges Java calls of `or(WhereBuilder)`, wrapping both references without taking
		/// ownership of them.
		/// </summary>
		static IntPtr n_Or_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native__where)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder @where = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (native__where, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Or (@where));
		}
#pragma warning restore 0169

		/// <summary>
		/// Adds a prebuilt condition combined with OR. Apart from the Java method name, the wrapper
		/// matches `And(WhereBuilder)`.
		/// </summary>
		[Register ("or", "(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetOr_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Or (global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder @where)
		{
			const string __id = "or.(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@where == null ? IntPtr.Zero : ((global::Java.Lang.Object) @where).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (@where);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument `or` callback.
		/// </summary>
		static Delegate cb_or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
			return cb_or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Copies the column and operator into managed strings and wraps the value, then calls the
		/// virtual managed `Or`.
		/// </summary>
		static IntPtr n_Or_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName, IntPtr native_op, IntPtr native_value)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			string op = JNIEnv.GetString (native_op, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Or (columnName, op, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// OR form of the column/operator/value condition; the argument layout and cleanup are the
		/// same as for `And` and `Where`.
		/// </summary>
		[Register ("or", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetOr_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Or (string columnName, string op, global::Java.Lang.Object value)
		{
			const string __id = "or.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
				JNIEnv.DeleteLocalRef (native_op);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument `orderBy` callback.
		/// </summary>
		static Delegate cb_orderBy_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOrderBy_Ljava_lang_String_Handler ()
		{
			if (cb_orderBy_Ljava_lang_String_ == null)
				cb_orderBy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OrderBy_Ljava_lang_String_);
			return cb_orderBy_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges Java calls of `orderBy(String)`, which take no direction flag.
		/// </summary>
		static IntPtr n_OrderBy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OrderBy (columnName));
		}
#pragma warning restore 0169

		/// <summary>
		/// Orders by a column without giving a direction; the direction then comes from the Java
		/// one-argument `orderBy`.
		/// </summary>
		[Register ("orderBy", "(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetOrderBy_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector OrderBy (string columnName)
		{
			const string __id = "orderBy.(Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		/// <summary>
		/// Cached delegate for `orderBy(String, boolean)`. The trailing `Z` in the name is the JNI
		/// code for `boolean`.
		/// </summary>
		static Delegate cb_orderBy_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetOrderBy_Ljava_lang_String_ZHandler ()
		{
			if (cb_orderBy_Ljava_lang_String_Z == null)
				cb_orderBy_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_OrderBy_Ljava_lang_String_Z);
			return cb_orderBy_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a managed `bool` and is passed straight on as `desc`.
		/// </summary>
		static IntPtr n_OrderBy_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName, bool desc)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OrderBy (columnName, desc));
		}
#pragma warning restore 0169

		/// <summary>
		/// Orders by a column with an explicit direction. `OrderBy("name", true)` sends the column
		/// string and `true` as the two arguments.
		/// </summary>
		[Register ("orderBy", "(Ljava/lang/String;Z)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetOrderBy_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector OrderBy (string columnName, bool desc)
		{
			const string __id = "orderBy.(Ljava/lang/String;Z)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_columnName);
				// The flag is stored as a JNI `boolean` in the second slot, matching the `Z` in
				// the signature.
				__args [1] = new JniArgumentValue (desc);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		/// <summary>
		/// Cached delegate for the `select(String[])` callback.
		/// </summary>
		static Delegate cb_select_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSelect_arrayLjava_lang_String_Handler ()
		{
			if (cb_select_arrayLjava_lang_String_ == null)
				cb_select_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Select_arrayLjava_lang_String_);
			return cb_select_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Bridges Java calls of `select(String[])`. The Java array is copied into a managed array
		/// before the managed `Select` runs.
		/// </summary>
		static IntPtr n_Select_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnExpressions)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `GetArray` makes a separate managed copy, so changes the override makes do not reach
			// Java by themselves.
			string[] columnExpressions = (string[]) JNIEnv.GetArray (native_columnExpressions, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Select (columnExpressions));
			// After the managed call, any changes to the copy are written back into the Java
			// array, so the Java caller sees them; a null array has nothing to copy.
			if (columnExpressions != null)
				JNIEnv.CopyArray (columnExpressions, native_columnExpressions);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Chooses the column expressions to return. Because of `params`, `Select("a", "b")` builds
		/// a two-element array, and a call with no arguments sends an empty one.
		/// </summary>
		[Register ("select", "([Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetSelect_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Select (params string[] columnExpressions)
		{
			const string __id = "select.([Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			// The managed array is copied into a new Java String array, held as a local reference,
			// before the call.
			IntPtr native_columnExpressions = JNIEnv.NewArray (columnExpressions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnExpressions);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Writes Java-side changes back into the caller's array and frees the local
				// reference; both steps are skipped when the array is null.
				if (columnExpressions != null) {
					JNIEnv.CopyArray (native_columnExpressions, columnExpressions);
					JNIEnv.DeleteLocalRef (native_columnExpressions);
				}
				GC.KeepAlive (columnExpressions);
			}
		}

		/// <summary>
		/// Cached delegate for the `where(WhereBuilder)` callback.
		/// </summary>
		static Delegate cb_where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
#pragma warning disable 0169
		static Delegate GetWhere_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler ()
		{
			if (cb_where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ == null)
				cb_where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_);
			return cb_where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		}

		/// <summary>
		/// Bridges Java calls of `where(WhereBuilder)` to the managed `Where` overload.
		/// </summary>
		static IntPtr n_Where_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_whereBuilder)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (native_whereBuilder, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Where (whereBuilder));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the main filter from a prebuilt condition. `And` and `Or` then add further
		/// conditions to the selector this call returns.
		/// </summary>
		[Register ("where", "(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetWhere_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Where (global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder)
		{
			const string __id = "where.(Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (whereBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object) whereBuilder).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (whereBuilder);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument `where` callback.
		/// </summary>
		static Delegate cb_where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetWhere_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_);
			return cb_where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Same bridging steps as the other column/operator/value callbacks, ending in the managed
		/// `Where`.
		/// </summary>
		static IntPtr n_Where_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnName, IntPtr native_op, IntPtr native_value)
		{
			DbModelSelector __this = global::Java.Lang.Object.GetObject<Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string columnName = JNIEnv.GetString (native_columnName, JniHandleOwnership.DoNotTransfer);
			string op = JNIEnv.GetString (native_op, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Where (columnName, op, value));
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts the filter from a single comparison. For example, `Where("id", "=", value)` sends
		/// the column, the operator and the value's handle, in that order.
		/// </summary>
		[Register ("where", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;", "GetWhere_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector Where (string columnName, string op, global::Java.Lang.Object value)
		{
			const string __id = "where.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			IntPtr native_op = JNIEnv.NewString (op);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_columnName);
				__args [1] = new JniArgumentValue (native_op);
				// The value is the only argument that can be null here; it becomes a zero handle,
				// which Java receives as null.
				__args [2] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
				JNIEnv.DeleteLocalRef (native_op);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Entity class the Java selector reports. Its getter is the one member here that takes no
		/// arguments.
		/// </summary>
		public virtual unsafe global::Java.Lang.Class EntityType {
			// The `Register` attribute sits on the getter because the Java method is
			// `getEntityType`; it links the getter to the callback handler so a managed override
			// is visible to Java.
			[Register ("getEntityType", "()Ljava/lang/Class;", "GetGetEntityTypeHandler")]
			get {
				const string __id = "getEntityType.()Ljava/lang/Class;";
				try {
					// A null argument pointer is passed because the Java getter takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Shared table for the JNI class reference and the cached method IDs, keyed by the `__id`
		/// strings above. It is built once from the Java class path and the managed type, and every
		/// constructor, method and property in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/sqlite/DbModelSelector", typeof (DbModelSelector));
	}
}
