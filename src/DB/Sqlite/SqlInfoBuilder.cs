/*
 * Exposes the Java statement-building helpers as static methods. Each one packs its managed
 * arguments into JNI values, calls the matching static Java method and wraps the result. Object
 * arguments are passed by their existing Java handles, with null sent as a Java null. String
 * arrays are copied into new Java arrays and copied back afterwards. Every call keeps its managed
 * arguments alive until Java returns and hands the returned local reference to a new wrapper.
 * There is no instance state: the only static is the _members table, and no method here reads the
 * result of another.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Com.Pelrilix.Xutils.DB.Sqlite
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfoBuilder']"
    [global::Android.Runtime.RegisterAttribute("com/pelrilix/xutils/db/sqlite/SqlInfoBuilder", DoNotGenerateAcw = true)]
    public class SqlInfoBuilder : global::Java.Lang.Object
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfoBuilder']/method[@name='buildCreateTableSqlInfo' and count(parameter)=2 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Class&lt;?&gt;']]"
        [Register("buildCreateTableSqlInfo", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Class;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;", "")]
        public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo BuildCreateTableSqlInfo(global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Class entityType)
        {
            // The key holds the Java method name and its full JNI signature. It is what picks the
            // Java overload, so the C# overloads below differ only in this key and in how many
            // argument slots they fill.
            const string __id = "buildCreateTableSqlInfo.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Class;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;";
            try
            {
                // The handles go to Java in the same order as the signature's parameters. A null
                // db or entityType becomes a Java null and is not checked here; any check is left
                // to the Java method.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(db == null ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                __args[1] = new JniArgumentValue(entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object)entityType).Handle);
                // Static methods are called directly on the class with no virtual dispatch. That
                // is why these Register attributes name no callback handler: a managed subclass
                // cannot override them for Java.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The SqlInfo wrapper takes over the returned local reference; if Java returns
                // null, this method returns null.
                return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The handles were passed as raw pointers, so these calls keep the managed peers
                // from being collected, and their Java references from being released, until the
                // static call has returned.
                GC.KeepAlive(db);
                GC.KeepAlive(entityType);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfoBuilder']/method[@name='buildDeleteSqlInfo' and count(parameter)=3 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Class&lt;?&gt;'] and parameter[3][@type='com.pelrilix.xutils.db.sqlite.WhereBuilder']]"
        [Register("buildDeleteSqlInfo", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Class;Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;", "")]
        public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo BuildDeleteSqlInfo(global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Class entityType, global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder)
        {
            // Of the three delete builders, this one takes a WhereBuilder, the next takes an id
            // value and the last takes only an entity. The chosen C# overload fixes which Java
            // method runs through its __id signature.
            const string __id = "buildDeleteSqlInfo.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Class;Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(db == null ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                __args[1] = new JniArgumentValue(entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object)entityType).Handle);
                // whereBuilder is passed by handle like the other objects, and a null one reaches
                // Java as null.
                __args[2] = new JniArgumentValue(whereBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object)whereBuilder).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(db);
                GC.KeepAlive(entityType);
                // All three arguments stay alive together, because the Java call may use any of
                // them until it returns.
                GC.KeepAlive(whereBuilder);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfoBuilder']/method[@name='buildDeleteSqlInfo' and count(parameter)=3 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Class&lt;?&gt;'] and parameter[3][@type='java.lang.Object']]"
        [Register("buildDeleteSqlInfo", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Class;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;", "")]
        public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo BuildDeleteSqlInfo(global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Class entityType, global::Java.Lang.Object idValue)
        {
            // The id is any Java object and is passed unchanged by its handle; this code does no
            // type checking or conversion of it.
            const string __id = "buildDeleteSqlInfo.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Class;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(db == null ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                __args[1] = new JniArgumentValue(entityType == null ? IntPtr.Zero : ((global::Java.Lang.Object)entityType).Handle);
                __args[2] = new JniArgumentValue(idValue == null ? IntPtr.Zero : ((global::Java.Lang.Object)idValue).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(db);
                GC.KeepAlive(entityType);
                GC.KeepAlive(idValue);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfoBuilder']/method[@name='buildDeleteSqlInfo' and count(parameter)=2 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Object']]"
        [Register("buildDeleteSqlInfo", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;", "")]
        public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo BuildDeleteSqlInfo(global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Object entity)
        {
            // Two-argument form: only db and the entity object are passed, with no separate class
            // or id argument, so __args holds just two slots.
            const string __id = "buildDeleteSqlInfo.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(db == null ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                __args[1] = new JniArgumentValue(entity == null ? IntPtr.Zero : ((global::Java.Lang.Object)entity).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(db);
                GC.KeepAlive(entity);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfoBuilder']/method[@name='buildInsertSqlInfo' and count(parameter)=2 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Object']]"
        [Register("buildInsertSqlInfo", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;", "")]
        public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo BuildInsertSqlInfo(global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Object entity)
        {
            // Insert, replace and the entity-only delete share one shape: db and entity go in by
            // handle, and the returned local reference becomes a SqlInfo wrapper.
            const string __id = "buildInsertSqlInfo.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(db == null ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                __args[1] = new JniArgumentValue(entity == null ? IntPtr.Zero : ((global::Java.Lang.Object)entity).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(db);
                GC.KeepAlive(entity);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfoBuilder']/method[@name='buildReplaceSqlInfo' and count(parameter)=2 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Object']]"
        [Register("buildReplaceSqlInfo", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;", "")]
        public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo BuildReplaceSqlInfo(global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Object entity)
        {
            // Same marshalling as BuildInsertSqlInfo; only the Java method named in __id differs.
            const string __id = "buildReplaceSqlInfo.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(db == null ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                __args[1] = new JniArgumentValue(entity == null ? IntPtr.Zero : ((global::Java.Lang.Object)entity).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(db);
                GC.KeepAlive(entity);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfoBuilder']/method[@name='buildUpdateSqlInfo' and count(parameter)=3 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String[]']]"
        [Register("buildUpdateSqlInfo", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;[Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;", "")]
        public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo BuildUpdateSqlInfo(global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Object entity, params string[] updateColumnNames)
        {
            // The column names are copied into a new Java String array before the try so that the
            // finally block can copy them back and free the array. Because of params, a call with
            // no names passes an empty array: BuildUpdateSqlInfo(db, entity) sends a zero-length
            // Java array, not null.
            IntPtr native_updateColumnNames = JNIEnv.NewArray(updateColumnNames);
            const string __id = "buildUpdateSqlInfo.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;[Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(db == null ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                __args[1] = new JniArgumentValue(entity == null ? IntPtr.Zero : ((global::Java.Lang.Object)entity).Handle);
                // The names array fills the third slot, which matches the last parameter in the
                // signature.
                __args[2] = new JniArgumentValue(native_updateColumnNames);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Copy-back and release run only for a non-null array; passing an explicit null
                // for updateColumnNames skips both.
                if (updateColumnNames != null)
                {
                    JNIEnv.CopyArray(native_updateColumnNames, updateColumnNames);
                    JNIEnv.DeleteLocalRef(native_updateColumnNames);
                }
                GC.KeepAlive(db);
                GC.KeepAlive(entity);
                // db and entity were passed as raw handles and the names array was copied, so all
                // three are kept alive until the Java call has finished.
                GC.KeepAlive(updateColumnNames);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfoBuilder']/method[@name='buildUpdateSqlInfo' and count(parameter)=4 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.pelrilix.xutils.db.sqlite.WhereBuilder'] and parameter[4][@type='java.lang.String[]']]"
        [Register("buildUpdateSqlInfo", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;[Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;", "")]
        public static unsafe global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo BuildUpdateSqlInfo(global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Object entity, global::Com.Pelrilix.Xutils.DB.Sqlite.WhereBuilder whereBuilder, params string[] updateColumnNames)
        {
            // Same as the previous overload with a WhereBuilder placed before the names. The slot
            // order in __args must follow the JNI signature in __id, or Java would receive
            // arguments of the wrong type.
            IntPtr native_updateColumnNames = JNIEnv.NewArray(updateColumnNames);
            const string __id = "buildUpdateSqlInfo.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;Lcom/pelrilix/xutils/db/sqlite/WhereBuilder;[Ljava/lang/String;)Lcom/pelrilix/xutils/db/sqlite/SqlInfo;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(db == null ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                __args[1] = new JniArgumentValue(entity == null ? IntPtr.Zero : ((global::Java.Lang.Object)entity).Handle);
                __args[2] = new JniArgumentValue(whereBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object)whereBuilder).Handle);
                // The names array moves to the fourth slot here, because the WhereBuilder takes
                // the third.
                __args[3] = new JniArgumentValue(native_updateColumnNames);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // As above, a null names array skips copy-back and release; otherwise the array is
                // copied back and freed even if the Java call threw.
                if (updateColumnNames != null)
                {
                    JNIEnv.CopyArray(native_updateColumnNames, updateColumnNames);
                    JNIEnv.DeleteLocalRef(native_updateColumnNames);
                }
                GC.KeepAlive(db);
                GC.KeepAlive(entity);
                GC.KeepAlive(whereBuilder);
                GC.KeepAlive(updateColumnNames);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='SqlInfoBuilder']/method[@name='entity2KeyValueList' and count(parameter)=2 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='java.lang.Object']]"
        [Register("entity2KeyValueList", "(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Com.Pelrilix.Xutils.DB.Table.KeyValue> Entity2KeyValueList(global::Com.Pelrilix.Xutils.DbUtils db, global::Java.Lang.Object entity)
        {
            // Unlike the builders, this one returns a java.util.List, as the signature in __id
            // declares, and presents it to .NET as an IList.
            const string __id = "entity2KeyValueList.(Lcom/pelrilix/xutils/DbUtils;Ljava/lang/Object;)Ljava/util/List;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(db == null ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                __args[1] = new JniArgumentValue(entity == null ? IntPtr.Zero : ((global::Java.Lang.Object)entity).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // FromJniHandle takes over the local reference and wraps the Java list, so IList
                // calls go through JNI to the Java list instead of reading a managed copy; a null
                // handle gives null.
                return global::Android.Runtime.JavaList<global::Com.Pelrilix.Xutils.DB.Table.KeyValue>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(db);
                GC.KeepAlive(entity);
            }
        }

        /// <summary>
        /// Every static call above looks up its method ID in this one table, which is keyed by the
        /// Java class name.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/pelrilix/xutils/db/sqlite/SqlInfoBuilder", typeof(global::Com.Pelrilix.Xutils.DB.Sqlite.SqlInfoBuilder));

        /// <summary>
        /// Hides the base class_ref with this class's own Java class reference, taken from
        /// _members.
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
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// Java.Lang.Object, which compares them with an instance's actual type when it chooses
        /// between virtual and non-virtual calls.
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
        /// This is the only constructor, and the runtime uses it to wrap an existing Java
        /// reference. There is no public constructor, so .NET code reaches this class only through
        /// its static methods.
        /// </summary>
        protected SqlInfoBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

    }
}
