/*
 * Wraps one Java SQL-holder object in a managed peer so .NET code can read and set its SQL text
 * and add or read its bound arguments. Each managed member finds its Java method through the
 * shared _members table using a "name.signature" key. It then turns its arguments into JNI values
 * and wraps the returned local reference as a managed object. The static n_ methods run the other
 * way: when Java calls one of these methods on an instance whose type is a managed subclass, they
 * fetch the managed peer and call the virtual member, so overrides take effect. Each n_ method is
 * reached through a delegate that its Get...Handler method creates once and caches in a static
 * field.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

namespace Com.Pelrilix.Xutils.DB.Sqlite
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']"
    [global::Android.Runtime.RegisterAttribute("com/pelrilix/xutils/db/sqlite/SqlInfo", DoNotGenerateAcw = true)]
    public class SqlInfo : global::Java.Lang.Object
    {

        /// <summary>
        /// Cached delegate for the Java-to-managed getBindArgs callback; it stays null until the
        /// runtime first asks GetGetBindArgsHandler for it, and is then reused for every later
        /// registration.
        /// </summary>
        static Delegate cb_getBindArgs;
#pragma warning disable 0169
        /// <summary>
        /// The third Register argument on BindArgs names this method, so the runtime calls it when
        /// binding the Java method to managed code. The delegate is created on the first request
        /// and kept in the static field, which also keeps it reachable while Java holds its native
        /// entry point.
        /// </summary>
        static Delegate GetGetBindArgsHandler()
        {
            if (cb_getBindArgs == null)
                cb_getBindArgs = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBindArgs);
            return cb_getBindArgs;
        }

        /// <summary>
        /// Runs when Java calls getBindArgs. DoNotTransfer leaves the incoming reference owned by
        /// Java, and the result goes back as a new local reference that Java takes as the return
        /// value.
        /// </summary>
        static IntPtr n_GetBindArgs(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.BindArgs);
        }
#pragma warning restore 0169

        /// <summary>
        /// Every read makes a fresh JNI call and wraps the returned Java list, so there is no
        /// managed copy to keep in sync with the Java object.
        /// </summary>
        public virtual unsafe global::Java.Util.LinkedList BindArgs
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']/method[@name='getBindArgs' and count(parameter)=0]"
            [Register("getBindArgs", "()Ljava/util/LinkedList;", "GetGetBindArgsHandler")]
            get
            {
                const string __id = "getBindArgs.()Ljava/util/LinkedList;";
                try
                {
                    // The __id key is the Java method name plus its JNI signature, which _members
                    // uses to find and cache the method; the null argument pointer matches a
                    // method that takes no parameters.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef hands the local reference to the wrapper, which then owns
                    // and releases it; a null Java result comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_getSql;
#pragma warning disable 0169
        static Delegate GetGetSqlHandler()
        {
            if (cb_getSql == null)
                cb_getSql = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSql);
            return cb_getSql;
        }

        /// <summary>
        /// Runs when Java calls getSql: it reads the Sql property, which a managed subclass may
        /// override, and returns it as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetSql(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Sql);
        }
#pragma warning restore 0169

        static Delegate cb_setSql_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetSql_Ljava_lang_String_Handler()
        {
            if (cb_setSql_Ljava_lang_String_ == null)
                cb_setSql_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSql_Ljava_lang_String_);
            return cb_setSql_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the incoming Java string without taking Java's reference, then goes through the
        /// Sql setter so a managed override sees the value.
        /// </summary>
        static void n_SetSql_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_sql)
        {
            global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string sql = JNIEnv.GetString(native_sql, JniHandleOwnership.DoNotTransfer);
            __this.Sql = sql;
        }
#pragma warning restore 0169

        public virtual unsafe string Sql
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']/method[@name='getSql' and count(parameter)=0]"
            [Register("getSql", "()Ljava/lang/String;", "GetGetSqlHandler")]
            get
            {
                const string __id = "getSql.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // Copies the Java string into a .NET string and frees the local reference; a
                    // null Java string gives null.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']/method[@name='setSql' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setSql", "(Ljava/lang/String;)V", "GetSetSql_Ljava_lang_String_Handler")]
            set
            {
                // The setter owns this new local reference, and the finally block frees it even if
                // the Java call throws; without that, every call would leave one more entry in the
                // JNI local reference table.
                IntPtr native_value = JNIEnv.NewString(value);
                const string __id = "setSql.(Ljava/lang/String;)V";
                try
                {
                    // The single JNI argument lives in a stack buffer, so no heap allocation is
                    // made per call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        static Delegate cb_addBindArg_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetAddBindArg_Ljava_lang_Object_Handler()
        {
            if (cb_addBindArg_Ljava_lang_Object_ == null)
                cb_addBindArg_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddBindArg_Ljava_lang_Object_);
            return cb_addBindArg_Ljava_lang_Object_;
        }

        static void n_AddBindArg_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_arg)
        {
            global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object arg = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_arg, JniHandleOwnership.DoNotTransfer);
            __this.AddBindArg(arg);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']/method[@name='addBindArg' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register("addBindArg", "(Ljava/lang/Object;)V", "GetAddBindArg_Ljava_lang_Object_Handler")]
        public virtual unsafe void AddBindArg(global::Java.Lang.Object arg)
        {
            const string __id = "addBindArg.(Ljava/lang/Object;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null arg is sent to Java as a null reference instead of reading Handle from
                // it.
                __args[0] = new JniArgumentValue(arg == null ? IntPtr.Zero : ((global::Java.Lang.Object)arg).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the raw handle went to Java, so without this the managed peer could be
                // collected and its Java reference released while the call is still running.
                GC.KeepAlive(arg);
            }
        }

        static Delegate cb_addBindArgs_arrayLjava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetAddBindArgs_arrayLjava_lang_Object_Handler()
        {
            if (cb_addBindArgs_arrayLjava_lang_Object_ == null)
                cb_addBindArgs_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddBindArgs_arrayLjava_lang_Object_);
            return cb_addBindArgs_arrayLjava_lang_Object_;
        }

        /// <summary>
        /// Runs when Java calls addBindArgs. The Java array is copied into a managed array and
        /// passed to AddBindArgs, which may be overridden. The array is then copied back so element
        /// changes made by the override reach Java's array.
        /// </summary>
        static void n_AddBindArgs_arrayLjava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_bindArgs)
        {
            global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object[] bindArgs = (global::Java.Lang.Object[]) JNIEnv.GetArray(native_bindArgs, JniHandleOwnership.DoNotTransfer, typeof(global::Java.Lang.Object));
            __this.AddBindArgs(bindArgs);
            if (bindArgs != null)
                JNIEnv.CopyArray(bindArgs, native_bindArgs);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']/method[@name='addBindArgs' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
        [Register("addBindArgs", "([Ljava/lang/Object;)V", "GetAddBindArgs_arrayLjava_lang_Object_Handler")]
        public virtual unsafe void AddBindArgs(params global::Java.Lang.Object[] bindArgs)
        {
            // Java receives a new Java array holding copies of the element handles, not the
            // managed array itself.
            IntPtr native_bindArgs = JNIEnv.NewArray(bindArgs);
            const string __id = "addBindArgs.([Ljava/lang/Object;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_bindArgs);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Copy-back and release run only for a non-null array. Copying back makes element
                // changes done in Java visible to the caller; for example, if Java replaced
                // element 0 of a two-element array, bindArgs[0] now holds the new object.
                if (bindArgs != null)
                {
                    JNIEnv.CopyArray(native_bindArgs, bindArgs);
                    JNIEnv.DeleteLocalRef(native_bindArgs);
                }
                GC.KeepAlive(bindArgs);
            }
        }

        static Delegate cb_getBindArgsAsArray;
#pragma warning disable 0169
        static Delegate GetGetBindArgsAsArrayHandler()
        {
            if (cb_getBindArgsAsArray == null)
                cb_getBindArgsAsArray = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBindArgsAsArray);
            return cb_getBindArgsAsArray;
        }

        /// <summary>
        /// Runs when Java calls getBindArgsAsArray; the managed result is copied into a new Java
        /// array that is returned as a local reference.
        /// </summary>
        static IntPtr n_GetBindArgsAsArray(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetBindArgsAsArray());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']/method[@name='getBindArgsAsArray' and count(parameter)=0]"
        [Register("getBindArgsAsArray", "()[Ljava/lang/Object;", "GetGetBindArgsAsArrayHandler")]
        public virtual unsafe global::Java.Lang.Object[] GetBindArgsAsArray()
        {
            const string __id = "getBindArgsAsArray.()[Ljava/lang/Object;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // GetArray builds a managed array whose elements are wrapped as Java.Lang.Object,
                // and it frees the returned local reference.
                return (global::Java.Lang.Object[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Java.Lang.Object));
            }
            finally
            {
            }
        }

        static Delegate cb_getBindArgsAsStrArray;
#pragma warning disable 0169
        static Delegate GetGetBindArgsAsStrArrayHandler()
        {
            if (cb_getBindArgsAsStrArray == null)
                cb_getBindArgsAsStrArray = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBindArgsAsStrArray);
            return cb_getBindArgsAsStrArray;
        }

        static IntPtr n_GetBindArgsAsStrArray(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetBindArgsAsStrArray());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']/method[@name='getBindArgsAsStrArray' and count(parameter)=0]"
        [Register("getBindArgsAsStrArray", "()[Ljava/lang/String;", "GetGetBindArgsAsStrArrayHandler")]
        public virtual unsafe string[] GetBindArgsAsStrArray()
        {
            const string __id = "getBindArgsAsStrArray.()[Ljava/lang/String;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Each Java string element is copied into a .NET string. The array is a snapshot,
                // so later changes to the Java-side arguments do not show up in it.
                return (string[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
            }
            finally
            {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']/constructor[@name='SqlInfo' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe SqlInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when Java created the object first and the runtime is now
            // activating its managed peer. Returning here stops the constructor from making a
            // second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing GetType() lets a managed subclass get an instance of its own Java
                // wrapper class instead of this base Java class.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // The creation reference becomes the peer's own reference before
                // FinishCreateInstance runs the Java constructor, so the peer already has its
                // handle during construction.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']/constructor[@name='SqlInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe SqlInfo(string sql) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The string's local reference is freed in finally whether or not construction
            // succeeds.
            IntPtr native_sql = JNIEnv.NewString(sql);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_sql);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_sql);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfo']/constructor[@name='SqlInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object...']]"
        [Register(".ctor", "(Ljava/lang/String;[Ljava/lang/Object;)V", "")]
        public unsafe SqlInfo(string sql, params global::Java.Lang.Object[] bindArgs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_sql = JNIEnv.NewString(sql);
            // Both JNI arguments are built before the try so the finally block can release them.
            // The bindArgs array is copied back after construction, the same way AddBindArgs does
            // it.
            IntPtr native_bindArgs = JNIEnv.NewArray(bindArgs);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_sql);
                __args[1] = new JniArgumentValue(native_bindArgs);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;[Ljava/lang/Object;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;[Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_sql);
                if (bindArgs != null)
                {
                    JNIEnv.CopyArray(native_bindArgs, bindArgs);
                    JNIEnv.DeleteLocalRef(native_bindArgs);
                }
                GC.KeepAlive(bindArgs);
            }
        }

        /// <summary>
        /// One table is shared by all instances: it maps the Java class name to its class reference
        /// and caches the method IDs looked up by the __id keys above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pelrilix/xutils/db/sqlite/SqlInfo", typeof(global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo));

        /// <summary>
        /// Hides the base class_ref with this class's own Java class reference.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed type
        /// this binding stands for. When an instance's actual type differs, as with a managed
        /// subclass, instance calls are made non-virtually on this class, so an override that calls
        /// base does not loop back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object, for example when
        /// GetObject meets a handle that has no peer yet. transfer says whether the new peer takes
        /// over that reference.
        /// </summary>
        protected SqlInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

    }
}
