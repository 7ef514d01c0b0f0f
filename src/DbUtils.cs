/*
 * Lets C# code call a Java database helper class through JNI. Each public member packs its
 * arguments into JNI values and calls the Java method named by a "name.signature" key through the
 * shared _members table. It then turns the returned reference into a managed peer, string, list or
 * primitive. Each overridable member also has a static n_ callback, built on demand by its
 * Get...Handler and kept in a cb_ field, through which Java can call back into an overriding C#
 * subclass. The static Create overloads obtain instances from Java. Local references made for
 * strings, lists and arrays are freed in finally blocks, and GC.KeepAlive holds each argument's
 * peer until its Java call has returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Pelrilix.Xutils
{
	[Register ("com/pelrilix/xutils/DbUtils", DoNotGenerateAcw=true)]
	public partial class DbUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds this managed type to the Java class by its JNI name. Its JniPeerType holds the
		/// class reference, and its InstanceMethods and StaticMethods resolve and invoke methods by
		/// the "name.signature" keys used throughout the file. Every member below goes through this
		/// one static object, so a wrong class string here breaks all of them together.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pelrilix/xutils/DbUtils", typeof (DbUtils));

		/// <summary>
		/// Raw jclass handle of the bound Java class, read from _members; it is internal so other
		/// code in the assembly can use it where a class handle is needed.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so lookups made through the
		/// base resolve against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding stands for to the base Java.Lang.Object; paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that _members was created for, reported to the base class as the
		/// counterpart of ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime calls it when a Java reference of
		/// this class needs a managed peer, for example from the GetObject calls in the Create
		/// overloads. transfer says whether the new peer takes over javaReference or leaves it with
		/// the caller.
		/// </summary>
		protected DbUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the getDatabase callback; it stays null until GetGetDatabaseHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getDatabase;
		/// <summary>
		/// Named as the third argument of the Register attribute on Database. The runtime calls it
		/// when it registers native methods for a managed subclass, and
		/// JNINativeWrapper.CreateDelegate wraps n_GetDatabase with the runtime's exception
		/// handling for calls coming in from Java.
		/// </summary>
		static Delegate GetGetDatabaseHandler ()
		{
			// Lazy creation: the delegate is built on the first request and reused on later
			// requests, and the static field keeps it reachable while native code may still call
			// it.
			if (cb_getDatabase == null)
				cb_getDatabase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDatabase);
			return cb_getDatabase;
		}

		/// <summary>
		/// Entry point Java uses when getDatabase is invoked on an instance whose class is a C#
		/// subclass. native__this is borrowed from the JNI frame, so DoNotTransfer leaves it with
		/// Java. The lookup finds the existing managed peer, and calling the virtual Database
		/// getter runs any C# override.
		/// </summary>
		static IntPtr n_GetDatabase (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference, which the JNI
			// caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.Database);
		}

		/// <summary>
		/// Getter only, so the Android SQLiteDatabase wrapper can be read from C# but this binding
		/// offers no way to replace it.
		/// </summary>
		public virtual unsafe global::Android.Database.Sqlite.SQLiteDatabase Database {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='getDatabase' and count(parameter)=0]"
			[Register ("getDatabase", "()Landroid/database/sqlite/SQLiteDatabase;", "GetGetDatabaseHandler")]
			get {
				// Lookup key: the Java method name, a dot, then its JNI signature.
				// "()Landroid/database/sqlite/SQLiteDatabase;" means no parameters and an
				// android.database.sqlite.SQLiteDatabase result.
				const string __id = "getDatabase.()Landroid/database/sqlite/SQLiteDatabase;";
				try {
					// The argument pointer is null because getDatabase takes no parameters.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the peer lookup take over the returned local
					// reference, so this method needs no DeleteLocalRef. If a peer for that Java
					// object already exists, it is returned instead of a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the close callback, filled by GetCloseHandler.
		/// </summary>
		static Delegate cb_close;
		/// <summary>
		/// Resolved by the "GetCloseHandler" name in the Register attribute on Close, in the same
		/// way as the other handler getters in this class.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			// Built once per first request, then reused; the cast to Action<IntPtr, IntPtr> fixes
			// the native shape: JNIEnv pointer, this, and no result.
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Called from Java when close() runs on a managed subclass instance. It forwards to the
		/// virtual Close so that a C# override sees the call.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Signature "()V": no parameters and a void result.
			const string __id = "close.()V";
			try {
				// A Java exception thrown by close is raised as a managed exception from this
				// call. The empty finally has nothing to release, because no argument references
				// were made.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate shape Func&lt;IntPtr, IntPtr, bool, IntPtr&gt;: JNIEnv, this, the Java boolean
		/// parameter and an object handle as the result.
		/// </summary>
		static Delegate cb_configAllowTransaction_Z;
		static Delegate GetConfigAllowTransaction_ZHandler ()
		{
			// Created on first use and cached in cb_configAllowTransaction_Z; the "_Z" suffix
			// matches the boolean parameter in the JNI signature.
			if (cb_configAllowTransaction_Z == null)
				cb_configAllowTransaction_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ConfigAllowTransaction_Z);
			return cb_configAllowTransaction_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool. Whatever DbUtils the managed
		/// ConfigAllowTransaction returns goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ConfigAllowTransaction_Z (IntPtr jnienv, IntPtr native__this, bool allowTransaction)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigAllowTransaction (allowTransaction));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='configAllowTransaction' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("configAllowTransaction", "(Z)Lcom/pelrilix/xutils/DbUtils;", "GetConfigAllowTransaction_ZHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DbUtils ConfigAllowTransaction (bool allowTransaction)
		{
			// "Z" is a Java boolean, and the result type is this same class. Because of that
			// return type, calls can be chained, for example
			// db.ConfigAllowTransaction(true).ConfigDebug(false).
			const string __id = "configAllowTransaction.(Z)Lcom/pelrilix/xutils/DbUtils;";
			try {
				// stackalloc puts the one-element argument array on the stack. It lives only for
				// this call, which is why the method is unsafe and why the pointer is never
				// stored.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// JniArgumentValue(bool) stores the flag as a JNI jboolean in the single argument
				// slot.
				__args [0] = new global::Java.Interop.JniArgumentValue (allowTransaction);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is looked up in the peer table. If Java returns the
				// object this call was made on, the existing C# instance comes back rather than a
				// second wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the configDebug callback; same shape as the allowTransaction one: a
		/// bool in and a DbUtils out.
		/// </summary>
		static Delegate cb_configDebug_Z;
		static Delegate GetConfigDebug_ZHandler ()
		{
			// Built on the first request from GetConfigDebug_ZHandler, then reused.
			if (cb_configDebug_Z == null)
				cb_configDebug_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ConfigDebug_Z);
			return cb_configDebug_Z;
		}

		/// <summary>
		/// Java-to-C# path for configDebug. The bool is passed straight through, and the returned
		/// instance is turned into a local reference for Java.
		/// </summary>
		static IntPtr n_ConfigDebug_Z (IntPtr jnienv, IntPtr native__this, bool debug)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDebug (debug));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='configDebug' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("configDebug", "(Z)Lcom/pelrilix/xutils/DbUtils;", "GetConfigDebug_ZHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DbUtils ConfigDebug (bool debug)
		{
			// Key for configDebug taking a Java boolean and returning DbUtils; it differs from the
			// allowTransaction key only in the method name.
			const string __id = "configDebug.(Z)Lcom/pelrilix/xutils/DbUtils;";
			try {
				// One slot, matching the single "Z" parameter in the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The debug flag is copied by value into the argument, so no reference needs
				// freeing or keeping alive afterward.
				__args [0] = new global::Java.Interop.JniArgumentValue (debug);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the result reference to the peer lookup, which frees it.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate shape Func&lt;IntPtr, IntPtr, IntPtr, long&gt;: a Java long ("J") maps directly
		/// to C# long, so the return needs no handle conversion.
		/// </summary>
		static Delegate cb_count_Lcom_pelrilix_xutils_db_sqlite_Selector_;
		static Delegate GetCount_Lcom_pelrilix_xutils_db_sqlite_Selector_Handler ()
		{
			// The long field name spells out the overload it serves, count taking a Selector, so
			// the two count callbacks keep separate caches.
			if (cb_count_Lcom_pelrilix_xutils_db_sqlite_Selector_ == null)
				cb_count_Lcom_pelrilix_xutils_db_sqlite_Selector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_Count_Lcom_pelrilix_xutils_db_sqlite_Selector_);
			return cb_count_Lcom_pelrilix_xutils_db_sqlite_Selector_;
		}

		/// <summary>
		/// Both native__this and native_selector are borrowed references owned by the JNI caller,
		/// so the peers are made with DoNotTransfer. The long from the managed Count is returned
		/// unchanged.
		/// </summary>
		static long n_Count_Lcom_pelrilix_xutils_db_sqlite_Selector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var selector = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (native_selector, JniHandleOwnership.DoNotTransfer);
			return __this.Count (selector);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='count' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.Selector']]"
		[Register ("count", "(Lcom/pelrilix/xutils/db/sqlite/Selector;)J", "GetCount_Lcom_pelrilix_xutils_db_sqlite_Selector_Handler")]
		public virtual unsafe long Count (global::Com.Pelrilix.Xutils.DB.Sqlite.Selector selector)
		{
			// The two count overloads share a Java name and differ only in signature. The Selector
			// parameter type in this key is what picks this overload over the Class one.
			const string __id = "count.(Lcom/pelrilix/xutils/db/sqlite/Selector;)J";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null selector is sent as a zero handle, which Java receives as null; what
				// count does with null is decided on the Java side.
				__args [0] = new global::Java.Interop.JniArgumentValue (selector == null ? IntPtr.Zero : selector.Handle);
				// InvokeVirtualInt64Method returns the Java long as a C# long; for example, a Java
				// result of 42 arrives as 42L without boxing.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
				// Keeps selector reachable until the Java call has returned. Without it, the GC
				// could collect the peer, and release its handle, right after Handle was read on
				// the line above.
				global::System.GC.KeepAlive (selector);
			}
		}

		/// <summary>
		/// Cache for the Class-typed count callback, kept apart from the Selector-typed one.
		/// </summary>
		static Delegate cb_count_Ljava_lang_Class_;
		static Delegate GetCount_Ljava_lang_Class_Handler ()
		{
			// Lazily wraps n_Count_Ljava_lang_Class_; Java never reaches this path unless the
			// instance is a managed subclass.
			if (cb_count_Ljava_lang_Class_ == null)
				cb_count_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_Count_Ljava_lang_Class_);
			return cb_count_Ljava_lang_Class_;
		}

		/// <summary>
		/// The Java Class argument is looked up as a Java.Lang.Class peer without taking its
		/// reference. The C# override then receives a type rather than a Selector.
		/// </summary>
		static long n_Count_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entityType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entityType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_entityType, JniHandleOwnership.DoNotTransfer);
			return __this.Count (entityType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='count' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("count", "(Ljava/lang/Class;)J", "GetCount_Ljava_lang_Class_Handler")]
		public virtual unsafe long Count (global::Java.Lang.Class entityType)
		{
			// Signature "(Ljava/lang/Class;)J": takes a java.lang.Class and returns a Java long.
			const string __id = "count.(Ljava/lang/Class;)J";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The cast to Java.Lang.Object reads Handle through the base class. A null
				// entityType becomes a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				// Same Int64 call as the Selector overload; only the key and the argument differ.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
				// Holds entityType alive across the call so that its handle stays valid.
				global::System.GC.KeepAlive (entityType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("create", "(Landroid/content/Context;)Lcom/pelrilix/xutils/DbUtils;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DbUtils Create (global::Android.Content.Context context)
		{
			// Static methods carry an empty handler name in their Register attribute, because Java
			// never calls back into C# for them. For that reason the Create overloads have no n_
			// callback or cb_ field.
			const string __id = "create.(Landroid/content/Context;)Lcom/pelrilix/xutils/DbUtils;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The Context handle is read through Java.Lang.Object; a null context is passed as
				// a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StaticMethods.InvokeObjectMethod calls the static Java method on the class held
				// by _members; no instance is involved.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// If no peer exists yet for the returned object, one is made through the protected
				// (IntPtr, JniHandleOwnership) constructor, which takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context alive until the static call has finished with its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='create' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("create", "(Landroid/content/Context;Ljava/lang/String;)Lcom/pelrilix/xutils/DbUtils;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DbUtils Create (global::Android.Content.Context context, string dbName)
		{
			// Key for the two-argument create: a Context, then a String, returning this class.
			const string __id = "create.(Landroid/content/Context;Ljava/lang/String;)Lcom/pelrilix/xutils/DbUtils;";
			// The C# string becomes a Java string local reference before the try. That lets the
			// finally free it, and if NewString itself throws there is nothing yet to release.
			IntPtr native_dbName = JNIEnv.NewString (dbName);
			try {
				// Two slots, in the order the signature lists its parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Argument order must follow the signature: Context first, then the name string.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_dbName);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string's local reference keeps the JNI local reference table from
				// filling when Create is called many times in one native frame.
				JNIEnv.DeleteLocalRef (native_dbName);
				// Only context needs KeepAlive; dbName is a C# string, and its Java form has just
				// been freed.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='create' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.pelrilix.xutils.DbUtils.DbUpgradeListener']]"
		[Register ("create", "(Landroid/content/Context;Ljava/lang/String;ILcom/pelrilix/xutils/DbUtils$DbUpgradeListener;)Lcom/pelrilix/xutils/DbUtils;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DbUtils Create (global::Android.Content.Context context, string dbName, int dbVersion, global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener dbUpgradeListener)
		{
			// Signature reads Context, String, "I" (int) and the nested interface
			// DbUtils$DbUpgradeListener, and returns DbUtils.
			const string __id = "create.(Landroid/content/Context;Ljava/lang/String;ILcom/pelrilix/xutils/DbUtils$DbUpgradeListener;)Lcom/pelrilix/xutils/DbUtils;";
			// Java string for dbName, made before the try so that the finally can always free it.
			IntPtr native_dbName = JNIEnv.NewString (dbName);
			try {
				// Four slots: Context, name, version, listener.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_dbName);
				// dbVersion is a plain int copied by value, so no cleanup is needed for it.
				__args [2] = new global::Java.Interop.JniArgumentValue (dbVersion);
				// The listener is cast to Java.Lang.Object to read its Handle. An implementation
				// that is not a Java.Lang.Object fails this cast with InvalidCastException before
				// Java is called.
				__args [3] = new global::Java.Interop.JniArgumentValue (dbUpgradeListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) dbUpgradeListener).Handle);
				// Static call: no DbUtils instance exists until Java returns one.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string reference needs DeleteLocalRef; context and the listener keep
				// their handles in their own peers.
				JNIEnv.DeleteLocalRef (native_dbName);
				global::System.GC.KeepAlive (context);
				// The listener must stay reachable through the call, because Java receives only
				// its handle.
				global::System.GC.KeepAlive (dbUpgradeListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='create' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("create", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/pelrilix/xutils/DbUtils;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DbUtils Create (global::Android.Content.Context context, string dbDir, string dbName)
		{
			// Both strings have the type Ljava/lang/String;, so only their position tells dbDir
			// from dbName. Swapping the arguments compiles, but sends each value into the other's
			// place.
			const string __id = "create.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/pelrilix/xutils/DbUtils;";
			// Java string for the directory, made before the try.
			IntPtr native_dbDir = JNIEnv.NewString (dbDir);
			// Java string for the name, made right after the directory string.
			IntPtr native_dbName = JNIEnv.NewString (dbName);
			try {
				// Three slots, matching the three parameters in the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// dbDir goes into slot 1 and dbName into slot 2, as the signature lists them.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_dbDir);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_dbName);
				// Static invoke with the three arguments; the result comes back as a local
				// reference.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the directory string.
				JNIEnv.DeleteLocalRef (native_dbDir);
				// Frees the name string; the order of the two deletes does not matter.
				JNIEnv.DeleteLocalRef (native_dbName);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='create' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='com.pelrilix.xutils.DbUtils.DbUpgradeListener']]"
		[Register ("create", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;ILcom/pelrilix/xutils/DbUtils$DbUpgradeListener;)Lcom/pelrilix/xutils/DbUtils;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DbUtils Create (global::Android.Content.Context context, string dbDir, string dbName, int dbVersion, global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener dbUpgradeListener)
		{
			// Widest create overload: Context, directory, name, int version and listener, which is
			// five JNI arguments.
			const string __id = "create.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;ILcom/pelrilix/xutils/DbUtils$DbUpgradeListener;)Lcom/pelrilix/xutils/DbUtils;";
			// Both strings are made before the try so that the finally can delete them.
			IntPtr native_dbDir = JNIEnv.NewString (dbDir);
			IntPtr native_dbName = JNIEnv.NewString (dbName);
			try {
				// Size 5 must match the number of slots written below and the parameter count in
				// the signature; writing past it would overrun stack memory.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_dbDir);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_dbName);
				// The version goes into slot 3, after both strings.
				__args [3] = new global::Java.Interop.JniArgumentValue (dbVersion);
				// The listener handle is taken as in the four-argument overload; a null listener
				// is sent as a zero handle.
				__args [4] = new global::Java.Interop.JniArgumentValue (dbUpgradeListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) dbUpgradeListener).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The new instance is wrapped with TransferLocalRef, as in the other Create
				// overloads.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both Java strings; the object arguments are only kept alive.
				JNIEnv.DeleteLocalRef (native_dbDir);
				JNIEnv.DeleteLocalRef (native_dbName);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (dbUpgradeListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.DbUtils.DaoConfig']]"
		[Register ("create", "(Lcom/pelrilix/xutils/DbUtils$DaoConfig;)Lcom/pelrilix/xutils/DbUtils;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DbUtils Create (global::Com.Pelrilix.Xutils.DbUtils.DaoConfig daoConfig)
		{
			// Takes a DaoConfig built in C#. DaoConfig is itself a bound Java object, so its
			// settings sit on the Java side and reach create through the handle.
			const string __id = "create.(Lcom/pelrilix/xutils/DbUtils$DaoConfig;)Lcom/pelrilix/xutils/DbUtils;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// daoConfig.Handle is read without a cast, since DaoConfig derives from
				// Java.Lang.Object directly.
				__args [0] = new global::Java.Interop.JniArgumentValue (daoConfig == null ? IntPtr.Zero : daoConfig.Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The DbUtils that Java builds from the configuration is wrapped or found in the
				// peer table.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps daoConfig alive so that its handle is valid for the whole call.
				global::System.GC.KeepAlive (daoConfig);
			}
		}

		/// <summary>
		/// Delegate shape Action&lt;IntPtr, IntPtr, IntPtr&gt;: this, one object parameter, and no
		/// result.
		/// </summary>
		static Delegate cb_createTableIfNotExist_Ljava_lang_Class_;
		static Delegate GetCreateTableIfNotExist_Ljava_lang_Class_Handler ()
		{
			// Built on the first request and cached for later registrations.
			if (cb_createTableIfNotExist_Ljava_lang_Class_ == null)
				cb_createTableIfNotExist_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateTableIfNotExist_Ljava_lang_Class_);
			return cb_createTableIfNotExist_Ljava_lang_Class_;
		}

		/// <summary>
		/// Runs when Java calls createTableIfNotExist on a managed subclass. It maps the Class
		/// argument to its peer and forwards it to the C# virtual method.
		/// </summary>
		static void n_CreateTableIfNotExist_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entityType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entityType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_entityType, JniHandleOwnership.DoNotTransfer);
			__this.CreateTableIfNotExist (entityType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='createTableIfNotExist' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("createTableIfNotExist", "(Ljava/lang/Class;)V", "GetCreateTableIfNotExist_Ljava_lang_Class_Handler")]
		public virtual unsafe void CreateTableIfNotExist (global::Java.Lang.Class entityType)
		{
			// Signature "(Ljava/lang/Class;)V": one Class parameter and a void result.
			const string __id = "createTableIfNotExist.(Ljava/lang/Class;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The entity type goes over as its Class handle; a null type becomes a zero
				// handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				// Void invoke; any Java exception surfaces here as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps entityType reachable until Java has returned.
				global::System.GC.KeepAlive (entityType);
			}
		}

		/// <summary>
		/// The field name records both parameter types of this delete overload, a Class and a
		/// WhereBuilder, keeping it apart from the single-Object delete.
		/// </summary>
		static Delegate cb_delete_Ljava_lang_Class_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		static Delegate GetDelete_Ljava_lang_Class_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler ()
		{
			// Lazily wraps the two-argument callback with the runtime's JNI exception handling.
			if (cb_delete_Ljava_lang_Class_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ == null)
				cb_delete_Ljava_lang_Class_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Delete_Ljava_lang_Class_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_);
			return cb_delete_Ljava_lang_Class_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_;
		}

		/// <summary>
		/// Both object arguments are borrowed from Java and resolved with DoNotTransfer before the
		/// C# Delete override is called.
		/// </summary>
		static void n_Delete_Ljava_lang_Class_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entityType, IntPtr native_whereBuilder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entityType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_entityType, JniHandleOwnership.DoNotTransfer);
			var whereBuilder = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (native_whereBuilder, JniHandleOwnership.DoNotTransfer);
			__this.Delete (entityType, whereBuilder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='delete' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='com.pelrilix.xutils.db.sqlite.WhereBuilder']]"
		[Register ("delete", "(Ljava/lang/Class;Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)V", "GetDelete_Ljava_lang_Class_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_Handler")]
		public virtual unsafe void Delete (global::Java.Lang.Class entityType, global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder)
		{
			// Two object parameters and a void result. The key is what separates this delete from
			// the (Ljava/lang/Object;)V one.
			const string __id = "delete.(Ljava/lang/Class;Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)V";
			try {
				// Two slots, in the signature's order: the type, then the condition object.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				// whereBuilder is read as a direct Java.Lang.Object subclass; a null one is sent
				// as a zero handle.
				__args [1] = new global::Java.Interop.JniArgumentValue (whereBuilder == null ? IntPtr.Zero : whereBuilder.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive, because their peers own the handles that Java is
				// reading.
				global::System.GC.KeepAlive (entityType);
				global::System.GC.KeepAlive (whereBuilder);
			}
		}

		/// <summary>
		/// Cache for the callback of the single-Object delete.
		/// </summary>
		static Delegate cb_delete_Ljava_lang_Object_;
		static Delegate GetDelete_Ljava_lang_Object_Handler ()
		{
			// Filled on the first request from GetDelete_Ljava_lang_Object_Handler.
			if (cb_delete_Ljava_lang_Object_ == null)
				cb_delete_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Delete_Ljava_lang_Object_);
			return cb_delete_Ljava_lang_Object_;
		}

		/// <summary>
		/// The entity is looked up as Java.Lang.Object, so a C# override receives whichever peer
		/// the runtime maps that Java object to.
		/// </summary>
		static void n_Delete_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			__this.Delete (entity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("delete", "(Ljava/lang/Object;)V", "GetDelete_Ljava_lang_Object_Handler")]
		public virtual unsafe void Delete (global::Java.Lang.Object entity)
		{
			// C# chooses between Delete(entity) and Delete(type, whereBuilder) by argument count,
			// and this key makes the Java side choose the matching overload.
			const string __id = "delete.(Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Only a Java handle is sent, so the entity must be a Java.Lang.Object; a plain C#
				// object cannot be passed here.
				__args [0] = new global::Java.Interop.JniArgumentValue (entity == null ? IntPtr.Zero : entity.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the entity's peer alive until delete returns.
				global::System.GC.KeepAlive (entity);
			}
		}

		/// <summary>
		/// Cache for the Class-typed deleteAll callback.
		/// </summary>
		static Delegate cb_deleteAll_Ljava_lang_Class_;
		static Delegate GetDeleteAll_Ljava_lang_Class_Handler ()
		{
			// Created on first use for the Class overload only; the List overload has its own
			// field.
			if (cb_deleteAll_Ljava_lang_Class_ == null)
				cb_deleteAll_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteAll_Ljava_lang_Class_);
			return cb_deleteAll_Ljava_lang_Class_;
		}

		/// <summary>
		/// Borrowed Class argument mapped to its peer, then forwarded to the C# override.
		/// </summary>
		static void n_DeleteAll_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entityType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entityType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_entityType, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAll (entityType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='deleteAll' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("deleteAll", "(Ljava/lang/Class;)V", "GetDeleteAll_Ljava_lang_Class_Handler")]
		public virtual unsafe void DeleteAll (global::Java.Lang.Class entityType)
		{
			// "(Ljava/lang/Class;)V": deleteAll taking a type, distinct from the List overload
			// below.
			const string __id = "deleteAll.(Ljava/lang/Class;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The type's handle is read through Java.Lang.Object.
				__args [0] = new global::Java.Interop.JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps entityType reachable across the call.
				global::System.GC.KeepAlive (entityType);
			}
		}

		/// <summary>
		/// Cache for the List-typed deleteAll callback.
		/// </summary>
		static Delegate cb_deleteAll_Ljava_util_List_;
		static Delegate GetDeleteAll_Ljava_util_List_Handler ()
		{
			// Lazily creates the wrapper for n_DeleteAll_Ljava_util_List_.
			if (cb_deleteAll_Ljava_util_List_ == null)
				cb_deleteAll_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteAll_Ljava_util_List_);
			return cb_deleteAll_Ljava_util_List_;
		}

		/// <summary>
		/// JavaList&lt;object&gt;.FromJniHandle wraps the incoming java.util.List without taking
		/// its reference, so a C# override sees it as an IList&lt;object&gt;.
		/// </summary>
		static void n_DeleteAll_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entities = global::Android.Runtime.JavaList<object>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAll (entities);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='deleteAll' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("deleteAll", "(Ljava/util/List;)V", "GetDeleteAll_Ljava_util_List_Handler")]
		public virtual unsafe void DeleteAll (global::System.Collections.Generic.IList<object> entities)
		{
			// Signature "(Ljava/util/List;)V": a Java List in, nothing out.
			const string __id = "deleteAll.(Ljava/util/List;)V";
			// Converts the managed list into a java.util.List local reference before the try, so
			// that the finally can delete it.
			IntPtr native_entities = global::Android.Runtime.JavaList<object>.ToLocalJniHandle (entities);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The list reference is passed as is; no null check is needed here, because the
				// conversion above already produced a handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_entities);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the list reference made before the try, then keeps the managed list
				// alive.
				JNIEnv.DeleteLocalRef (native_entities);
				global::System.GC.KeepAlive (entities);
			}
		}

		/// <summary>
		/// Cache for the deleteById callback, which takes a Class and an Object.
		/// </summary>
		static Delegate cb_deleteById_Ljava_lang_Class_Ljava_lang_Object_;
		static Delegate GetDeleteById_Ljava_lang_Class_Ljava_lang_Object_Handler ()
		{
			// Delegate shape Action with four IntPtr values: JNIEnv, this, type and id.
			if (cb_deleteById_Ljava_lang_Class_Ljava_lang_Object_ == null)
				cb_deleteById_Ljava_lang_Class_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteById_Ljava_lang_Class_Ljava_lang_Object_);
			return cb_deleteById_Ljava_lang_Class_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the type and the id are borrowed handles. The id is mapped to a Java.Lang.Object
		/// peer before the C# override runs.
		/// </summary>
		static void n_DeleteById_Ljava_lang_Class_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entityType, IntPtr native_idValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entityType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_entityType, JniHandleOwnership.DoNotTransfer);
			var idValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_idValue, JniHandleOwnership.DoNotTransfer);
			__this.DeleteById (entityType, idValue);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='deleteById' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object']]"
		[Register ("deleteById", "(Ljava/lang/Class;Ljava/lang/Object;)V", "GetDeleteById_Ljava_lang_Class_Ljava_lang_Object_Handler")]
		public virtual unsafe void DeleteById (global::Java.Lang.Class entityType, global::Java.Lang.Object idValue)
		{
			// "(Ljava/lang/Class;Ljava/lang/Object;)V": the id crosses as a java.lang.Object, so a
			// numeric id has to be a Java object such as Java.Lang.Integer.
			const string __id = "deleteById.(Ljava/lang/Class;Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Slot 0 holds the entity type's Class handle.
				__args [0] = new global::Java.Interop.JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				// Slot 1 holds the id's handle; a null id is sent as a zero handle.
				__args [1] = new global::Java.Interop.JniArgumentValue (idValue == null ? IntPtr.Zero : idValue.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both peers stay alive until Java has read their handles.
				global::System.GC.KeepAlive (entityType);
				global::System.GC.KeepAlive (idValue);
			}
		}

		/// <summary>
		/// Cache for the dropDb callback, which has no arguments.
		/// </summary>
		static Delegate cb_dropDb;
		static Delegate GetDropDbHandler ()
		{
			// Created on first use; the delegate shape is the same as for close.
			if (cb_dropDb == null)
				cb_dropDb = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DropDb);
			return cb_dropDb;
		}

		/// <summary>
		/// Java-to-C# path for dropDb. It only finds the peer and calls the virtual method.
		/// </summary>
		static void n_DropDb (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DropDb ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='dropDb' and count(parameter)=0]"
		[Register ("dropDb", "()V", "GetDropDbHandler")]
		public virtual unsafe void DropDb ()
		{
			// "()V": no parameters and no result, so no argument array is built.
			const string __id = "dropDb.()V";
			try {
				// A null argument pointer, because dropDb takes none.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the dropTable callback, which takes a Class.
		/// </summary>
		static Delegate cb_dropTable_Ljava_lang_Class_;
		static Delegate GetDropTable_Ljava_lang_Class_Handler ()
		{
			// Wraps n_DropTable_Ljava_lang_Class_ on the first request only.
			if (cb_dropTable_Ljava_lang_Class_ == null)
				cb_dropTable_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DropTable_Ljava_lang_Class_);
			return cb_dropTable_Ljava_lang_Class_;
		}

		/// <summary>
		/// Maps the borrowed Class handle to its peer and forwards it to the C# DropTable.
		/// </summary>
		static void n_DropTable_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entityType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entityType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_entityType, JniHandleOwnership.DoNotTransfer);
			__this.DropTable (entityType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='dropTable' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("dropTable", "(Ljava/lang/Class;)V", "GetDropTable_Ljava_lang_Class_Handler")]
		public virtual unsafe void DropTable (global::Java.Lang.Class entityType)
		{
			// "(Ljava/lang/Class;)V": dropTable taking the entity type.
			const string __id = "dropTable.(Ljava/lang/Class;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A zero handle is sent when entityType is null.
				__args [0] = new global::Java.Interop.JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps entityType alive through the call.
				global::System.GC.KeepAlive (entityType);
			}
		}

		/// <summary>
		/// Cache for the SqlInfo-typed execNonQuery callback; the string overload has its own
		/// field.
		/// </summary>
		static Delegate cb_execNonQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_;
		static Delegate GetExecNonQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_Handler ()
		{
			// Lazily creates the delegate for the SqlInfo overload.
			if (cb_execNonQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ == null)
				cb_execNonQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecNonQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_);
			return cb_execNonQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_;
		}

		/// <summary>
		/// The SqlInfo argument is borrowed and resolved with DoNotTransfer before the override
		/// runs.
		/// </summary>
		static void n_ExecNonQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sqlInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sqlInfo = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo> (native_sqlInfo, JniHandleOwnership.DoNotTransfer);
			__this.ExecNonQuery (sqlInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='execNonQuery' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.SqlInfo']]"
		[Register ("execNonQuery", "(Lcom/pelrilix/xutils/db/sqlite/SqlInfo;)V", "GetExecNonQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_Handler")]
		public virtual unsafe void ExecNonQuery (global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo sqlInfo)
		{
			// The SqlInfo parameter type in this key separates it from the String overload of
			// execNonQuery.
			const string __id = "execNonQuery.(Lcom/pelrilix/xutils/db/sqlite/SqlInfo;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// sqlInfo's handle, or zero if it is null.
				__args [0] = new global::Java.Interop.JniArgumentValue (sqlInfo == null ? IntPtr.Zero : sqlInfo.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps sqlInfo reachable until Java returns.
				global::System.GC.KeepAlive (sqlInfo);
			}
		}

		/// <summary>
		/// Cache for the String-typed execNonQuery callback.
		/// </summary>
		static Delegate cb_execNonQuery_Ljava_lang_String_;
		static Delegate GetExecNonQuery_Ljava_lang_String_Handler ()
		{
			// Built on the first request, then reused.
			if (cb_execNonQuery_Ljava_lang_String_ == null)
				cb_execNonQuery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExecNonQuery_Ljava_lang_String_);
			return cb_execNonQuery_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString reads the Java string into a C# string, and DoNotTransfer leaves
		/// native_sql with the caller. The C# override receives plain text.
		/// </summary>
		static void n_ExecNonQuery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			__this.ExecNonQuery (sql);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='execNonQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("execNonQuery", "(Ljava/lang/String;)V", "GetExecNonQuery_Ljava_lang_String_Handler")]
		public virtual unsafe void ExecNonQuery (string sql)
		{
			// "(Ljava/lang/String;)V": the SQL goes over as a Java String.
			const string __id = "execNonQuery.(Ljava/lang/String;)V";
			// Makes a Java string from the C# text before the try, so that the finally can free
			// it.
			IntPtr native_sql = JNIEnv.NewString (sql);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The Java string handle is the only argument.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_sql);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// No KeepAlive is needed: sql is a C# string, and only its Java form, freed here,
				// was used by the call.
				JNIEnv.DeleteLocalRef (native_sql);
			}
		}

		/// <summary>
		/// Cache for the SqlInfo-typed execQuery callback.
		/// </summary>
		static Delegate cb_execQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_;
		static Delegate GetExecQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_Handler ()
		{
			// Delegate returning IntPtr, because the Java method returns a Cursor object.
			if (cb_execQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ == null)
				cb_execQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_);
			return cb_execQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_;
		}

		/// <summary>
		/// The ICursor returned by the override is handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ExecQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sqlInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sqlInfo = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo> (native_sqlInfo, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecQuery (sqlInfo));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='execQuery' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.SqlInfo']]"
		[Register ("execQuery", "(Lcom/pelrilix/xutils/db/sqlite/SqlInfo;)Landroid/database/Cursor;", "GetExecQuery_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_Handler")]
		public virtual unsafe global::Android.Database.ICursor ExecQuery (global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo sqlInfo)
		{
			// The result type Landroid/database/Cursor; is a Java interface, so the C# return type
			// is ICursor.
			const string __id = "execQuery.(Lcom/pelrilix/xutils/db/sqlite/SqlInfo;)Landroid/database/Cursor;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// sqlInfo's handle, or zero if it is null.
				__args [0] = new global::Java.Interop.JniArgumentValue (sqlInfo == null ? IntPtr.Zero : sqlInfo.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// For an interface type, GetObject returns the registered peer or wraps the handle
				// in an interface invoker, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps sqlInfo alive until the call is done.
				global::System.GC.KeepAlive (sqlInfo);
			}
		}

		/// <summary>
		/// Cache for the String-typed execQuery callback.
		/// </summary>
		static Delegate cb_execQuery_Ljava_lang_String_;
		static Delegate GetExecQuery_Ljava_lang_String_Handler ()
		{
			// Lazily created; the delegate has the same shape as the SqlInfo overload.
			if (cb_execQuery_Ljava_lang_String_ == null)
				cb_execQuery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecQuery_Ljava_lang_String_);
			return cb_execQuery_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the SQL text from Java, calls the C# override and returns its cursor as a local
		/// reference.
		/// </summary>
		static IntPtr n_ExecQuery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sql)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sql = JNIEnv.GetString (native_sql, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecQuery (sql));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='execQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("execQuery", "(Ljava/lang/String;)Landroid/database/Cursor;", "GetExecQuery_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Database.ICursor ExecQuery (string sql)
		{
			// String parameter and Cursor result; the key differs from the SqlInfo overload only
			// in the parameter type.
			const string __id = "execQuery.(Ljava/lang/String;)Landroid/database/Cursor;";
			// Java string for the query, made before the try.
			IntPtr native_sql = JNIEnv.NewString (sql);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_sql);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The cursor reference is taken over by the ICursor peer.
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the query string; the cursor is unaffected, since it is a separate
				// reference.
				JNIEnv.DeleteLocalRef (native_sql);
			}
		}

		/// <summary>
		/// Cache for the Selector-typed findAll callback.
		/// </summary>
		static Delegate cb_findAll_Lcom_pelrilix_xutils_db_sqlite_Selector_;
		static Delegate GetFindAll_Lcom_pelrilix_xutils_db_sqlite_Selector_Handler ()
		{
			// Created on the first request for the Selector overload.
			if (cb_findAll_Lcom_pelrilix_xutils_db_sqlite_Selector_ == null)
				cb_findAll_Lcom_pelrilix_xutils_db_sqlite_Selector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindAll_Lcom_pelrilix_xutils_db_sqlite_Selector_);
			return cb_findAll_Lcom_pelrilix_xutils_db_sqlite_Selector_;
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle converts the untyped IList returned by the override into a
		/// java.util.List reference for Java.
		/// </summary>
		static IntPtr n_FindAll_Lcom_pelrilix_xutils_db_sqlite_Selector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var selector = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (native_selector, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.FindAll (selector));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='findAll' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.Selector']]"
		[Register ("findAll", "(Lcom/pelrilix/xutils/db/sqlite/Selector;)Ljava/util/List;", "GetFindAll_Lcom_pelrilix_xutils_db_sqlite_Selector_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::System.Collections.IList FindAll (global::Com.Pelrilix.Xutils.DB.Sqlite.Selector selector)
		{
			// JavaTypeParameters records Java's type parameter T. Java generics are erased, so C#
			// sees an untyped IList and the key shows only Ljava/util/List;.
			const string __id = "findAll.(Lcom/pelrilix/xutils/db/sqlite/Selector;)Ljava/util/List;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The selector's handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue (selector == null ? IntPtr.Zero : selector.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// JavaList.FromJniHandle wraps the returned java.util.List, taking over its local
				// reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps selector alive through the query.
				global::System.GC.KeepAlive (selector);
			}
		}

		/// <summary>
		/// Cache for the Class-typed findAll callback.
		/// </summary>
		static Delegate cb_findAll_Ljava_lang_Class_;
		static Delegate GetFindAll_Ljava_lang_Class_Handler ()
		{
			// Wraps n_FindAll_Ljava_lang_Class_ on first use.
			if (cb_findAll_Ljava_lang_Class_ == null)
				cb_findAll_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindAll_Ljava_lang_Class_);
			return cb_findAll_Ljava_lang_Class_;
		}

		/// <summary>
		/// Maps the Class argument, calls the C# override and converts its IList back to a Java
		/// List.
		/// </summary>
		static IntPtr n_FindAll_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entityType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entityType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_entityType, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.FindAll (entityType));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='findAll' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("findAll", "(Ljava/lang/Class;)Ljava/util/List;", "GetFindAll_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::System.Collections.IList FindAll (global::Java.Lang.Class entityType)
		{
			// Same erased List result as the Selector overload, selected here by the Class
			// parameter.
			const string __id = "findAll.(Ljava/lang/Class;)Ljava/util/List;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The type's handle is read through Java.Lang.Object.
				__args [0] = new global::Java.Interop.JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned list is wrapped with TransferLocalRef, like the Selector overload.
				return global::Android.Runtime.JavaList.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds entityType until Java has returned.
				global::System.GC.KeepAlive (entityType);
			}
		}

		/// <summary>
		/// Cache for the findById callback: a Class and an id in, an object out.
		/// </summary>
		static Delegate cb_findById_Ljava_lang_Class_Ljava_lang_Object_;
		static Delegate GetFindById_Ljava_lang_Class_Ljava_lang_Object_Handler ()
		{
			// Delegate shape Func with three IntPtr inputs after JNIEnv, and an IntPtr result.
			if (cb_findById_Ljava_lang_Class_Ljava_lang_Object_ == null)
				cb_findById_Ljava_lang_Class_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindById_Ljava_lang_Class_Ljava_lang_Object_);
			return cb_findById_Ljava_lang_Class_Ljava_lang_Object_;
		}

		/// <summary>
		/// Maps both borrowed handles to peers, calls the override and returns its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_FindById_Ljava_lang_Class_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entityType, IntPtr native_idValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entityType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_entityType, JniHandleOwnership.DoNotTransfer);
			var idValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_idValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindById (entityType, idValue));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='findById' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object']]"
		[Register ("findById", "(Ljava/lang/Class;Ljava/lang/Object;)Ljava/lang/Object;", "GetFindById_Ljava_lang_Class_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object FindById (global::Java.Lang.Class entityType, global::Java.Lang.Object idValue)
		{
			// "Ljava/lang/Object;" is the erased T, so callers get a Java.Lang.Object and have to
			// convert it to the entity's type themselves.
			const string __id = "findById.(Ljava/lang/Class;Ljava/lang/Object;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Slot 0: the entity type.
				__args [0] = new global::Java.Interop.JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				// Slot 1: the id object; a null id is sent as a zero handle.
				__args [1] = new global::Java.Interop.JniArgumentValue (idValue == null ? IntPtr.Zero : idValue.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The found object, or whatever Java returns, is wrapped as a Java.Lang.Object
				// peer.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments alive until the call ends.
				global::System.GC.KeepAlive (entityType);
				global::System.GC.KeepAlive (idValue);
			}
		}

		/// <summary>
		/// Cache for the DbModelSelector-typed findDbModelAll callback.
		/// </summary>
		static Delegate cb_findDbModelAll_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_;
		static Delegate GetFindDbModelAll_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_Handler ()
		{
			// Created lazily; this overload has a separate cache from the SqlInfo one.
			if (cb_findDbModelAll_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_ == null)
				cb_findDbModelAll_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindDbModelAll_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_);
			return cb_findDbModelAll_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_;
		}

		/// <summary>
		/// JavaList&lt;DbModel&gt;.ToLocalJniHandle turns the override's typed list into a
		/// java.util.List reference.
		/// </summary>
		static IntPtr n_FindDbModelAll_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var selector = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (native_selector, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Pelrilix.Xutils.DB.Table.DbModel>.ToLocalJniHandle (__this.FindDbModelAll (selector));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='findDbModelAll' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.DbModelSelector']]"
		[Register ("findDbModelAll", "(Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;)Ljava/util/List;", "GetFindDbModelAll_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Pelrilix.Xutils.DB.Table.DbModel> FindDbModelAll (global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector selector)
		{
			// The parameter type is a DbModelSelector; the result is a java.util.List.
			const string __id = "findDbModelAll.(Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;)Ljava/util/List;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The selector's handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue (selector == null ? IntPtr.Zero : selector.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Typed wrapping with JavaList<DbModel> lets C# read the items as DbModel values
				// without casting.
				return global::Android.Runtime.JavaList<global::Com.Pelrilix.Xutils.DB.Table.DbModel>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps selector reachable until Java returns.
				global::System.GC.KeepAlive (selector);
			}
		}

		/// <summary>
		/// Cache for the SqlInfo-typed findDbModelAll callback.
		/// </summary>
		static Delegate cb_findDbModelAll_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_;
		static Delegate GetFindDbModelAll_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_Handler ()
		{
			// Lazily wraps n_FindDbModelAll_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_.
			if (cb_findDbModelAll_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ == null)
				cb_findDbModelAll_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindDbModelAll_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_);
			return cb_findDbModelAll_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_;
		}

		/// <summary>
		/// Borrowed SqlInfo in; the typed list from the override goes back as a java.util.List.
		/// </summary>
		static IntPtr n_FindDbModelAll_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sqlInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sqlInfo = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo> (native_sqlInfo, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Pelrilix.Xutils.DB.Table.DbModel>.ToLocalJniHandle (__this.FindDbModelAll (sqlInfo));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='findDbModelAll' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.SqlInfo']]"
		[Register ("findDbModelAll", "(Lcom/pelrilix/xutils/db/sqlite/SqlInfo;)Ljava/util/List;", "GetFindDbModelAll_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Pelrilix.Xutils.DB.Table.DbModel> FindDbModelAll (global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo sqlInfo)
		{
			// The same List result as the selector overload, chosen by the SqlInfo parameter.
			const string __id = "findDbModelAll.(Lcom/pelrilix/xutils/db/sqlite/SqlInfo;)Ljava/util/List;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// sqlInfo's handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue (sqlInfo == null ? IntPtr.Zero : sqlInfo.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned list is wrapped as IList<DbModel>, taking over the reference.
				return global::Android.Runtime.JavaList<global::Com.Pelrilix.Xutils.DB.Table.DbModel>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds sqlInfo alive across the call.
				global::System.GC.KeepAlive (sqlInfo);
			}
		}

		/// <summary>
		/// Cache for the DbModelSelector-typed findDbModelFirst callback.
		/// </summary>
		static Delegate cb_findDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_;
		static Delegate GetFindDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_Handler ()
		{
			// Built on the first request and cached.
			if (cb_findDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_ == null)
				cb_findDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_);
			return cb_findDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_;
		}

		/// <summary>
		/// Returns the override's single DbModel to Java as a local reference.
		/// </summary>
		static IntPtr n_FindDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var selector = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector> (native_selector, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindDbModelFirst (selector));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='findDbModelFirst' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.DbModelSelector']]"
		[Register ("findDbModelFirst", "(Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;)Lcom/pelrilix/xutils/db/table/DbModel;", "GetFindDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_DbModelSelector_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Table.DbModel FindDbModelFirst (global::Com.Pelrilix.Xutils.DB.Sqlite.DbModelSelector selector)
		{
			// The result is a single DbModel object rather than a list.
			const string __id = "findDbModelFirst.(Lcom/pelrilix/xutils/db/sqlite/DbModelSelector;)Lcom/pelrilix/xutils/db/table/DbModel;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The selector's handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue (selector == null ? IntPtr.Zero : selector.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned DbModel reference is wrapped, or its existing peer is reused.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Table.DbModel> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps selector alive until Java is done with it.
				global::System.GC.KeepAlive (selector);
			}
		}

		/// <summary>
		/// Cache for the SqlInfo-typed findDbModelFirst callback.
		/// </summary>
		static Delegate cb_findDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_;
		static Delegate GetFindDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_Handler ()
		{
			// Lazily creates the delegate on first registration.
			if (cb_findDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ == null)
				cb_findDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_);
			return cb_findDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_;
		}

		/// <summary>
		/// Maps the borrowed SqlInfo and returns the override's DbModel as a local reference.
		/// </summary>
		static IntPtr n_FindDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sqlInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sqlInfo = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo> (native_sqlInfo, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindDbModelFirst (sqlInfo));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='findDbModelFirst' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.SqlInfo']]"
		[Register ("findDbModelFirst", "(Lcom/pelrilix/xutils/db/sqlite/SqlInfo;)Lcom/pelrilix/xutils/db/table/DbModel;", "GetFindDbModelFirst_Lcom_pelrilix_xutils_db_sqlite_SqlInfo_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DB.Table.DbModel FindDbModelFirst (global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo sqlInfo)
		{
			// The same DbModel result as the overload above, chosen by the SqlInfo parameter.
			const string __id = "findDbModelFirst.(Lcom/pelrilix/xutils/db/sqlite/SqlInfo;)Lcom/pelrilix/xutils/db/table/DbModel;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// sqlInfo's handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue (sqlInfo == null ? IntPtr.Zero : sqlInfo.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the DbModel result with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Table.DbModel> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds sqlInfo until the call completes.
				global::System.GC.KeepAlive (sqlInfo);
			}
		}

		/// <summary>
		/// Cache for the Selector-typed findFirst callback.
		/// </summary>
		static Delegate cb_findFirst_Lcom_pelrilix_xutils_db_sqlite_Selector_;
		static Delegate GetFindFirst_Lcom_pelrilix_xutils_db_sqlite_Selector_Handler ()
		{
			// Created on the first request for this overload.
			if (cb_findFirst_Lcom_pelrilix_xutils_db_sqlite_Selector_ == null)
				cb_findFirst_Lcom_pelrilix_xutils_db_sqlite_Selector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindFirst_Lcom_pelrilix_xutils_db_sqlite_Selector_);
			return cb_findFirst_Lcom_pelrilix_xutils_db_sqlite_Selector_;
		}

		/// <summary>
		/// Returns the override's object to Java as a new local reference.
		/// </summary>
		static IntPtr n_FindFirst_Lcom_pelrilix_xutils_db_sqlite_Selector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var selector = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.Selector> (native_selector, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindFirst (selector));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='findFirst' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.db.sqlite.Selector']]"
		[Register ("findFirst", "(Lcom/pelrilix/xutils/db/sqlite/Selector;)Ljava/lang/Object;", "GetFindFirst_Lcom_pelrilix_xutils_db_sqlite_Selector_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object FindFirst (global::Com.Pelrilix.Xutils.DB.Sqlite.Selector selector)
		{
			// Returns the erased T as Ljava/lang/Object;, so the C# result has to be converted by
			// the caller.
			const string __id = "findFirst.(Lcom/pelrilix/xutils/db/sqlite/Selector;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The selector's handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue (selector == null ? IntPtr.Zero : selector.Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a general Java.Lang.Object peer.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps selector alive through the call.
				global::System.GC.KeepAlive (selector);
			}
		}

		/// <summary>
		/// Cache for the Class-typed findFirst callback.
		/// </summary>
		static Delegate cb_findFirst_Ljava_lang_Class_;
		static Delegate GetFindFirst_Ljava_lang_Class_Handler ()
		{
			// Wraps n_FindFirst_Ljava_lang_Class_ lazily.
			if (cb_findFirst_Ljava_lang_Class_ == null)
				cb_findFirst_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindFirst_Ljava_lang_Class_);
			return cb_findFirst_Ljava_lang_Class_;
		}

		/// <summary>
		/// Maps the Class argument, calls the C# override and returns its object to Java.
		/// </summary>
		static IntPtr n_FindFirst_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entityType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entityType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_entityType, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindFirst (entityType));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='findFirst' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("findFirst", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetFindFirst_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object FindFirst (global::Java.Lang.Class entityType)
		{
			// Class parameter and erased Object result.
			const string __id = "findFirst.(Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The type's handle is read through Java.Lang.Object.
				__args [0] = new global::Java.Interop.JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds entityType alive until Java has returned.
				global::System.GC.KeepAlive (entityType);
			}
		}

		/// <summary>
		/// Cache for the getDaoConfig callback.
		/// </summary>
		static Delegate cb_getDaoConfig;
		static Delegate GetGetDaoConfigHandler ()
		{
			// Delegate with no Java arguments and an object result.
			if (cb_getDaoConfig == null)
				cb_getDaoConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDaoConfig);
			return cb_getDaoConfig;
		}

		/// <summary>
		/// Returns the DaoConfig from the C# override to Java as a local reference.
		/// </summary>
		static IntPtr n_GetDaoConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDaoConfig ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='getDaoConfig' and count(parameter)=0]"
		[Register ("getDaoConfig", "()Lcom/pelrilix/xutils/DbUtils$DaoConfig;", "GetGetDaoConfigHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.DbUtils.DaoConfig GetDaoConfig ()
		{
			// The nested Java class appears in the signature as DbUtils$DaoConfig.
			const string __id = "getDaoConfig.()Lcom/pelrilix/xutils/DbUtils$DaoConfig;";
			try {
				// No arguments, so a null pointer is passed.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned configuration as a DaoConfig peer, or reuses the existing
				// one.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.DaoConfig> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the single-entity replace callback.
		/// </summary>
		static Delegate cb_replace_Ljava_lang_Object_;
		static Delegate GetReplace_Ljava_lang_Object_Handler ()
		{
			// Built on the first request, then reused.
			if (cb_replace_Ljava_lang_Object_ == null)
				cb_replace_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Replace_Ljava_lang_Object_);
			return cb_replace_Ljava_lang_Object_;
		}

		/// <summary>
		/// Maps the borrowed entity to a peer and forwards it to the C# Replace.
		/// </summary>
		static void n_Replace_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			__this.Replace (entity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='replace' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("replace", "(Ljava/lang/Object;)V", "GetReplace_Ljava_lang_Object_Handler")]
		public virtual unsafe void Replace (global::Java.Lang.Object entity)
		{
			// "(Ljava/lang/Object;)V": one entity and no result.
			const string __id = "replace.(Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The entity's handle, or zero for null; only Java.Lang.Object values can be
				// passed.
				__args [0] = new global::Java.Interop.JniArgumentValue (entity == null ? IntPtr.Zero : entity.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the entity alive until Java returns.
				global::System.GC.KeepAlive (entity);
			}
		}

		/// <summary>
		/// Cache for the replaceAll callback, which takes a List.
		/// </summary>
		static Delegate cb_replaceAll_Ljava_util_List_;
		static Delegate GetReplaceAll_Ljava_util_List_Handler ()
		{
			// Lazily wraps n_ReplaceAll_Ljava_util_List_.
			if (cb_replaceAll_Ljava_util_List_ == null)
				cb_replaceAll_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReplaceAll_Ljava_util_List_);
			return cb_replaceAll_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java List as IList&lt;object&gt; without taking its reference, then
		/// calls the override.
		/// </summary>
		static void n_ReplaceAll_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entities = global::Android.Runtime.JavaList<object>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			__this.ReplaceAll (entities);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='replaceAll' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("replaceAll", "(Ljava/util/List;)V", "GetReplaceAll_Ljava_util_List_Handler")]
		public virtual unsafe void ReplaceAll (global::System.Collections.Generic.IList<object> entities)
		{
			// "(Ljava/util/List;)V": a list of entities and no result.
			const string __id = "replaceAll.(Ljava/util/List;)V";
			// The managed list becomes a java.util.List local reference before the try.
			IntPtr native_entities = global::Android.Runtime.JavaList<object>.ToLocalJniHandle (entities);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The list handle is the only argument.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_entities);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the list reference, then keeps the managed list reachable.
				JNIEnv.DeleteLocalRef (native_entities);
				global::System.GC.KeepAlive (entities);
			}
		}

		/// <summary>
		/// Cache for the single-entity save callback.
		/// </summary>
		static Delegate cb_save_Ljava_lang_Object_;
		static Delegate GetSave_Ljava_lang_Object_Handler ()
		{
			// Created lazily for the save overload.
			if (cb_save_Ljava_lang_Object_ == null)
				cb_save_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Save_Ljava_lang_Object_);
			return cb_save_Ljava_lang_Object_;
		}

		/// <summary>
		/// Maps the entity handle to a peer and calls the virtual Save.
		/// </summary>
		static void n_Save_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			__this.Save (entity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='save' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("save", "(Ljava/lang/Object;)V", "GetSave_Ljava_lang_Object_Handler")]
		public virtual unsafe void Save (global::Java.Lang.Object entity)
		{
			// "(Ljava/lang/Object;)V": save takes one object and returns nothing.
			const string __id = "save.(Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The entity's handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue (entity == null ? IntPtr.Zero : entity.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the entity until Java is finished with it.
				global::System.GC.KeepAlive (entity);
			}
		}

		/// <summary>
		/// Cache for the saveAll callback.
		/// </summary>
		static Delegate cb_saveAll_Ljava_util_List_;
		static Delegate GetSaveAll_Ljava_util_List_Handler ()
		{
			// Built on first use.
			if (cb_saveAll_Ljava_util_List_ == null)
				cb_saveAll_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveAll_Ljava_util_List_);
			return cb_saveAll_Ljava_util_List_;
		}

		/// <summary>
		/// Presents the Java List as IList&lt;object&gt; to the C# override.
		/// </summary>
		static void n_SaveAll_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entities = global::Android.Runtime.JavaList<object>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			__this.SaveAll (entities);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='saveAll' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("saveAll", "(Ljava/util/List;)V", "GetSaveAll_Ljava_util_List_Handler")]
		public virtual unsafe void SaveAll (global::System.Collections.Generic.IList<object> entities)
		{
			// A list of entities and no result.
			const string __id = "saveAll.(Ljava/util/List;)V";
			// Converts the managed list into a Java List local reference before the try.
			IntPtr native_entities = global::Android.Runtime.JavaList<object>.ToLocalJniHandle (entities);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_entities);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the list reference made before the try.
				JNIEnv.DeleteLocalRef (native_entities);
				global::System.GC.KeepAlive (entities);
			}
		}

		/// <summary>
		/// Delegate shape Func&lt;IntPtr, IntPtr, IntPtr, bool&gt;: the Java boolean result ("Z")
		/// maps to C# bool.
		/// </summary>
		static Delegate cb_saveBindingId_Ljava_lang_Object_;
		static Delegate GetSaveBindingId_Ljava_lang_Object_Handler ()
		{
			// Created on the first request for saveBindingId.
			if (cb_saveBindingId_Ljava_lang_Object_ == null)
				cb_saveBindingId_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SaveBindingId_Ljava_lang_Object_);
			return cb_saveBindingId_Ljava_lang_Object_;
		}

		/// <summary>
		/// The bool returned by the C# override goes straight back to Java.
		/// </summary>
		static bool n_SaveBindingId_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			return __this.SaveBindingId (entity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='saveBindingId' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("saveBindingId", "(Ljava/lang/Object;)Z", "GetSaveBindingId_Ljava_lang_Object_Handler")]
		public virtual unsafe bool SaveBindingId (global::Java.Lang.Object entity)
		{
			// "(Ljava/lang/Object;)Z": one entity in, a Java boolean out.
			const string __id = "saveBindingId.(Ljava/lang/Object;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The entity's handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue (entity == null ? IntPtr.Zero : entity.Handle);
				// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the entity alive across the call.
				global::System.GC.KeepAlive (entity);
			}
		}

		/// <summary>
		/// Cache for the saveBindingIdAll callback.
		/// </summary>
		static Delegate cb_saveBindingIdAll_Ljava_util_List_;
		static Delegate GetSaveBindingIdAll_Ljava_util_List_Handler ()
		{
			// Lazily wraps the List-typed callback.
			if (cb_saveBindingIdAll_Ljava_util_List_ == null)
				cb_saveBindingIdAll_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveBindingIdAll_Ljava_util_List_);
			return cb_saveBindingIdAll_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming list for the C# override without taking its reference.
		/// </summary>
		static void n_SaveBindingIdAll_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entities = global::Android.Runtime.JavaList<object>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			__this.SaveBindingIdAll (entities);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='saveBindingIdAll' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("saveBindingIdAll", "(Ljava/util/List;)V", "GetSaveBindingIdAll_Ljava_util_List_Handler")]
		public virtual unsafe void SaveBindingIdAll (global::System.Collections.Generic.IList<object> entities)
		{
			// "(Ljava/util/List;)V": unlike the single-entity form, this one returns nothing.
			const string __id = "saveBindingIdAll.(Ljava/util/List;)V";
			// The managed list becomes a local Java List reference before the try.
			IntPtr native_entities = global::Android.Runtime.JavaList<object>.ToLocalJniHandle (entities);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_entities);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees that list reference after the call.
				JNIEnv.DeleteLocalRef (native_entities);
				global::System.GC.KeepAlive (entities);
			}
		}

		/// <summary>
		/// Cache for the single-entity saveOrUpdate callback.
		/// </summary>
		static Delegate cb_saveOrUpdate_Ljava_lang_Object_;
		static Delegate GetSaveOrUpdate_Ljava_lang_Object_Handler ()
		{
			// Built on the first request only.
			if (cb_saveOrUpdate_Ljava_lang_Object_ == null)
				cb_saveOrUpdate_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveOrUpdate_Ljava_lang_Object_);
			return cb_saveOrUpdate_Ljava_lang_Object_;
		}

		/// <summary>
		/// Maps the entity and calls the virtual SaveOrUpdate, so an override runs.
		/// </summary>
		static void n_SaveOrUpdate_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			__this.SaveOrUpdate (entity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='saveOrUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("saveOrUpdate", "(Ljava/lang/Object;)V", "GetSaveOrUpdate_Ljava_lang_Object_Handler")]
		public virtual unsafe void SaveOrUpdate (global::Java.Lang.Object entity)
		{
			// One object parameter and a void result.
			const string __id = "saveOrUpdate.(Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The entity's handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue (entity == null ? IntPtr.Zero : entity.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the entity until the call returns.
				global::System.GC.KeepAlive (entity);
			}
		}

		/// <summary>
		/// Cache for the saveOrUpdateAll callback.
		/// </summary>
		static Delegate cb_saveOrUpdateAll_Ljava_util_List_;
		static Delegate GetSaveOrUpdateAll_Ljava_util_List_Handler ()
		{
			// Created lazily for the List overload.
			if (cb_saveOrUpdateAll_Ljava_util_List_ == null)
				cb_saveOrUpdateAll_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveOrUpdateAll_Ljava_util_List_);
			return cb_saveOrUpdateAll_Ljava_util_List_;
		}

		/// <summary>
		/// Passes the Java list to the override as IList&lt;object&gt;.
		/// </summary>
		static void n_SaveOrUpdateAll_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entities = global::Android.Runtime.JavaList<object>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			__this.SaveOrUpdateAll (entities);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='saveOrUpdateAll' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("saveOrUpdateAll", "(Ljava/util/List;)V", "GetSaveOrUpdateAll_Ljava_util_List_Handler")]
		public virtual unsafe void SaveOrUpdateAll (global::System.Collections.Generic.IList<object> entities)
		{
			// A List in and no result.
			const string __id = "saveOrUpdateAll.(Ljava/util/List;)V";
			// Converts the managed list before the try, so that the finally can free it.
			IntPtr native_entities = global::Android.Runtime.JavaList<object>.ToLocalJniHandle (entities);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_entities);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local list reference.
				JNIEnv.DeleteLocalRef (native_entities);
				global::System.GC.KeepAlive (entities);
			}
		}

		/// <summary>
		/// Cache for the tableIsExist callback, which returns a boolean.
		/// </summary>
		static Delegate cb_tableIsExist_Ljava_lang_Class_;
		static Delegate GetTableIsExist_Ljava_lang_Class_Handler ()
		{
			// Delegate returns bool, matching the "Z" result.
			if (cb_tableIsExist_Ljava_lang_Class_ == null)
				cb_tableIsExist_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_TableIsExist_Ljava_lang_Class_);
			return cb_tableIsExist_Ljava_lang_Class_;
		}

		/// <summary>
		/// Maps the Class argument and returns the override's bool unchanged.
		/// </summary>
		static bool n_TableIsExist_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entityType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entityType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_entityType, JniHandleOwnership.DoNotTransfer);
			return __this.TableIsExist (entityType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='tableIsExist' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("tableIsExist", "(Ljava/lang/Class;)Z", "GetTableIsExist_Ljava_lang_Class_Handler")]
		public virtual unsafe bool TableIsExist (global::Java.Lang.Class entityType)
		{
			// "(Ljava/lang/Class;)Z": takes a type and returns a Java boolean.
			const string __id = "tableIsExist.(Ljava/lang/Class;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The type's handle is read through Java.Lang.Object.
				__args [0] = new global::Java.Interop.JniArgumentValue (entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				// The Java boolean result is returned directly.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps entityType alive until Java returns.
				global::System.GC.KeepAlive (entityType);
			}
		}

		/// <summary>
		/// Cache for the three-argument update callback: an entity, a WhereBuilder and a String
		/// array.
		/// </summary>
		static Delegate cb_update_Ljava_lang_Object_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_;
		static Delegate GetUpdate_Ljava_lang_Object_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_Handler ()
		{
			// Five-IntPtr Action shape: JNIEnv, this, and the three argument handles.
			if (cb_update_Ljava_lang_Object_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_ == null)
				cb_update_Ljava_lang_Object_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Ljava_lang_Object_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_);
			return cb_update_Ljava_lang_Object_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Called from Java on managed subclasses. GetArray copies the Java String[] into a new C#
		/// string[], which the override receives.
		/// </summary>
		static void n_Update_Ljava_lang_Object_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity, IntPtr native_whereBuilder, IntPtr native_updateColumnNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			var whereBuilder = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (native_whereBuilder, JniHandleOwnership.DoNotTransfer);
			// A cast is needed because GetArray returns an untyped Array.
			var updateColumnNames = (string[]) JNIEnv.GetArray (native_updateColumnNames, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.Update (entity, whereBuilder, updateColumnNames);
			// After the override returns, the C# elements are copied back into the Java array, so
			// changes the override made to the names reach the Java caller; this runs only when an
			// array was obtained.
			if (updateColumnNames != null)
				JNIEnv.CopyArray (updateColumnNames, native_updateColumnNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='update' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.pelrilix.xutils.db.sqlite.WhereBuilder'] and parameter[3][@type='java.lang.String...']]"
		[Register ("update", "(Ljava/lang/Object;Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;[Ljava/lang/String;)V", "GetUpdate_Ljava_lang_Object_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_Handler")]
		public virtual unsafe void Update (global::Java.Lang.Object entity, global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder, params string[] updateColumnNames)
		{
			// "[Ljava/lang/String;" is a Java String array: Java's String... varargs become C#
			// params string[].
			const string __id = "update.(Ljava/lang/Object;Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;[Ljava/lang/String;)V";
			// NewArray builds a Java String[] from the C# elements; for example, Update(entity,
			// where, "a", "b") produces a two-element Java array.
			IntPtr native_updateColumnNames = JNIEnv.NewArray (updateColumnNames);
			try {
				// Three slots: the entity, the condition and the names array.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (entity == null ? IntPtr.Zero : entity.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (whereBuilder == null ? IntPtr.Zero : whereBuilder.Handle);
				// The array handle goes into the last slot, matching the signature's final
				// parameter.
				__args [2] = new global::Java.Interop.JniArgumentValue (native_updateColumnNames);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// When the C# array is present, Java's elements are copied back into it, so any
				// element Java changed during the call shows up in updateColumnNames. The array's
				// local reference is freed in the same branch.
				if (updateColumnNames != null) {
					JNIEnv.CopyArray (native_updateColumnNames, updateColumnNames);
					JNIEnv.DeleteLocalRef (native_updateColumnNames);
				}
				// The object arguments are kept alive until after the copy-back.
				global::System.GC.KeepAlive (entity);
				global::System.GC.KeepAlive (whereBuilder);
				global::System.GC.KeepAlive (updateColumnNames);
			}
		}

		/// <summary>
		/// Cache for the two-argument update callback: an entity and column names.
		/// </summary>
		static Delegate cb_update_Ljava_lang_Object_arrayLjava_lang_String_;
		static Delegate GetUpdate_Ljava_lang_Object_arrayLjava_lang_String_Handler ()
		{
			// Four-IntPtr Action shape, one fewer than the overload with a WhereBuilder.
			if (cb_update_Ljava_lang_Object_arrayLjava_lang_String_ == null)
				cb_update_Ljava_lang_Object_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Ljava_lang_Object_arrayLjava_lang_String_);
			return cb_update_Ljava_lang_Object_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the Java names into a C# array for the override.
		/// </summary>
		static void n_Update_Ljava_lang_Object_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity, IntPtr native_updateColumnNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entity = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_entity, JniHandleOwnership.DoNotTransfer);
			var updateColumnNames = (string[]) JNIEnv.GetArray (native_updateColumnNames, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.Update (entity, updateColumnNames);
			// Writes the override's array elements back into the Java array afterward.
			if (updateColumnNames != null)
				JNIEnv.CopyArray (updateColumnNames, native_updateColumnNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String...']]"
		[Register ("update", "(Ljava/lang/Object;[Ljava/lang/String;)V", "GetUpdate_Ljava_lang_Object_arrayLjava_lang_String_Handler")]
		public virtual unsafe void Update (global::Java.Lang.Object entity, params string[] updateColumnNames)
		{
			// "(Ljava/lang/Object;[Ljava/lang/String;)V": an entity plus varargs names, with no
			// condition.
			const string __id = "update.(Ljava/lang/Object;[Ljava/lang/String;)V";
			// Builds the Java String[] before the try so that the finally can copy back from it
			// and free it.
			IntPtr native_updateColumnNames = JNIEnv.NewArray (updateColumnNames);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (entity == null ? IntPtr.Zero : entity.Handle);
				// The names array is the second and last argument.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_updateColumnNames);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same copy-back-then-free step as the three-argument Update, guarded by the same
				// null check.
				if (updateColumnNames != null) {
					JNIEnv.CopyArray (native_updateColumnNames, updateColumnNames);
					JNIEnv.DeleteLocalRef (native_updateColumnNames);
				}
				global::System.GC.KeepAlive (entity);
				// Keeps the entity and the array alive until the finally has run.
				global::System.GC.KeepAlive (updateColumnNames);
			}
		}

		/// <summary>
		/// Cache for updateAll taking a list, a WhereBuilder and names.
		/// </summary>
		static Delegate cb_updateAll_Ljava_util_List_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_;
		static Delegate GetUpdateAll_Ljava_util_List_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_Handler ()
		{
			// Built lazily; the five-IntPtr shape matches the three object arguments.
			if (cb_updateAll_Ljava_util_List_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_ == null)
				cb_updateAll_Ljava_util_List_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAll_Ljava_util_List_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_);
			return cb_updateAll_Ljava_util_List_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java list without taking its reference, copies the names array, maps the
		/// condition object, and calls the override.
		/// </summary>
		static void n_UpdateAll_Ljava_util_List_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities, IntPtr native_whereBuilder, IntPtr native_updateColumnNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entities = global::Android.Runtime.JavaList<object>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			var whereBuilder = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder> (native_whereBuilder, JniHandleOwnership.DoNotTransfer);
			var updateColumnNames = (string[]) JNIEnv.GetArray (native_updateColumnNames, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.UpdateAll (entities, whereBuilder, updateColumnNames);
			// Copies the override's name elements back to the Java array.
			if (updateColumnNames != null)
				JNIEnv.CopyArray (updateColumnNames, native_updateColumnNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='updateAll' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.pelrilix.xutils.db.sqlite.WhereBuilder'] and parameter[3][@type='java.lang.String...']]"
		[Register ("updateAll", "(Ljava/util/List;Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;[Ljava/lang/String;)V", "GetUpdateAll_Ljava_util_List_Lcom_pelrilix_xutils_db_sqlite_WhereBuilder_arrayLjava_lang_String_Handler")]
		public virtual unsafe void UpdateAll (global::System.Collections.Generic.IList<object> entities, global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder, params string[] updateColumnNames)
		{
			// A List, a WhereBuilder and a String array in; no result.
			const string __id = "updateAll.(Ljava/util/List;Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;[Ljava/lang/String;)V";
			// The list reference is made first, then the array; both are freed in the finally.
			IntPtr native_entities = global::Android.Runtime.JavaList<object>.ToLocalJniHandle (entities);
			// Java String[] from params, as in Update.
			IntPtr native_updateColumnNames = JNIEnv.NewArray (updateColumnNames);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_entities);
				// The WhereBuilder's handle, or zero for null.
				__args [1] = new global::Java.Interop.JniArgumentValue (whereBuilder == null ? IntPtr.Zero : whereBuilder.Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_updateColumnNames);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The list reference is freed before the array is handled.
				JNIEnv.DeleteLocalRef (native_entities);
				// The array is copied back and freed only inside this non-null branch.
				if (updateColumnNames != null) {
					JNIEnv.CopyArray (native_updateColumnNames, updateColumnNames);
					JNIEnv.DeleteLocalRef (native_updateColumnNames);
				}
				// All three managed arguments stay alive until the cleanup has finished.
				global::System.GC.KeepAlive (entities);
				global::System.GC.KeepAlive (whereBuilder);
				global::System.GC.KeepAlive (updateColumnNames);
			}
		}

		/// <summary>
		/// Cache for updateAll without a WhereBuilder.
		/// </summary>
		static Delegate cb_updateAll_Ljava_util_List_arrayLjava_lang_String_;
		static Delegate GetUpdateAll_Ljava_util_List_arrayLjava_lang_String_Handler ()
		{
			// Lazily creates the four-IntPtr delegate.
			if (cb_updateAll_Ljava_util_List_arrayLjava_lang_String_ == null)
				cb_updateAll_Ljava_util_List_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAll_Ljava_util_List_arrayLjava_lang_String_);
			return cb_updateAll_Ljava_util_List_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Wraps the list, copies the names, then calls the override.
		/// </summary>
		static void n_UpdateAll_Ljava_util_List_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities, IntPtr native_updateColumnNames)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entities = global::Android.Runtime.JavaList<object>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			var updateColumnNames = (string[]) JNIEnv.GetArray (native_updateColumnNames, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.UpdateAll (entities, updateColumnNames);
			// Copies the updated names back into the Java array.
			if (updateColumnNames != null)
				JNIEnv.CopyArray (updateColumnNames, native_updateColumnNames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils']/method[@name='updateAll' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String...']]"
		[Register ("updateAll", "(Ljava/util/List;[Ljava/lang/String;)V", "GetUpdateAll_Ljava_util_List_arrayLjava_lang_String_Handler")]
		public virtual unsafe void UpdateAll (global::System.Collections.Generic.IList<object> entities, params string[] updateColumnNames)
		{
			// A List plus a String array, with no condition parameter.
			const string __id = "updateAll.(Ljava/util/List;[Ljava/lang/String;)V";
			// Converts the entity list before the try.
			IntPtr native_entities = global::Android.Runtime.JavaList<object>.ToLocalJniHandle (entities);
			// Converts the names into a Java String[].
			IntPtr native_updateColumnNames = JNIEnv.NewArray (updateColumnNames);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_entities);
				// The names array fills the second of the two slots.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_updateColumnNames);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The list's local reference is freed first.
				JNIEnv.DeleteLocalRef (native_entities);
				// The array is copied back into the C# array, then its reference is freed.
				if (updateColumnNames != null) {
					JNIEnv.CopyArray (native_updateColumnNames, updateColumnNames);
					JNIEnv.DeleteLocalRef (native_updateColumnNames);
				}
				// Keeps the list and the array alive until all cleanup is done.
				global::System.GC.KeepAlive (entities);
				global::System.GC.KeepAlive (updateColumnNames);
			}
		}
	}
}
