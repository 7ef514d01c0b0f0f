/*
 * Gives managed code entry points to a Java helper that turns database cursor contents into
 * objects. GetDbModel wraps one cursor into a DbModel. GetEntity builds an object of a given Java
 * class from a DbUtils instance, a cursor and a long cache sequence value. The nested
 * FindCacheSequence exposes a static long Seq that is read from Java on every access. Arguments
 * travel as raw JNI handles, with null becoming IntPtr.Zero, and GC.KeepAlive keeps each managed
 * wrapper reachable until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Sqlite {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='CursorUtils']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/sqlite/CursorUtils", DoNotGenerateAcw=true)]
	public partial class CursorUtils : global::Java.Lang.Object {
				internal static global::System.IntPtr class_ref {
			// Returns the JNI class handle held by _members, which is declared near the end of the
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns the handle.
		/// </summary>
		protected CursorUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='CursorUtils']/constructor[@name='CursorUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CursorUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a derived constructor has already bound a Java object,
			// and returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated for GetType(), so a managed subclass gets its own
				// Java type. The handle is bound next, and FinishCreateInstance then runs the ()V
				// constructor on it, so this order must stay.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='CursorUtils']/method[@name='getDbModel' and count(parameter)=1 and parameter[1][@type='android.database.Cursor']]"
		[Register ("getDbModel", "(Landroid/database/Cursor;)Lcom/pelrilix/xutils/db/table/DbModel;", "")]
		public static unsafe global::Com.Pelrilix.Xutils.DB.Table.DbModel GetDbModel (global::Android.Database.ICursor cursor)
		{
			const string __id = "getDbModel.(Landroid/database/Cursor;)Lcom/pelrilix/xutils/db/table/DbModel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cursor becomes a null Java reference. The cast to Java.Lang.Object throws
				// InvalidCastException if the ICursor implementation is not a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((cursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursor).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DB.Table.DbModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the cursor wrapper reachable until after the Java call, so its handle
				// stays valid for the whole call.
				global::System.GC.KeepAlive (cursor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='CursorUtils']/method[@name='getEntity' and count(parameter)=4 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='android.database.Cursor'] and parameter[3][@type='java.lang.Class&lt;T&gt;'] and parameter[4][@type='long']]"
		[Register ("getEntity", "(Lcom/pelrilix/xutils/DbUtils;Landroid/database/Cursor;Ljava/lang/Class;J)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
		public static unsafe Java.Lang.Object GetEntity (global::Com.Pelrilix.Xutils.DbUtils db, global::Android.Database.ICursor cursor, global::Java.Lang.Class entityType, long findCacheSequence)
		{
			const string __id = "getEntity.(Lcom/pelrilix/xutils/DbUtils;Landroid/database/Cursor;Ljava/lang/Class;J)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue ((cursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursor).Handle);
				__args [2] = new JniArgumentValue ((entityType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				// Passed as a Java long, matching the trailing J in the signature.
				__args [3] = new JniArgumentValue (findCacheSequence);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Java method returns an erased Object, so the result is wrapped as
				// Java.Lang.Object and callers must convert it to entityType's class themselves.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (db);
				global::System.GC.KeepAlive (cursor);
				global::System.GC.KeepAlive (entityType);
			}
		}

		/// <summary>
		/// Declared after the methods that use it; static initializers still run before any static
		/// member is used, so this position is harmless.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/sqlite/CursorUtils", typeof (CursorUtils));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='CursorUtils$FindCacheSequence']"
		[global::Android.Runtime.Register ("com/pelrilix/xutils/db/sqlite/CursorUtils$FindCacheSequence", DoNotGenerateAcw=true)]
		public partial class FindCacheSequence : global::Java.Lang.Object {
					internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

			/// <summary>
			/// Wraps an existing Java FindCacheSequence reference, with transfer deciding ownership
			/// as in the outer class.
			/// </summary>
			protected FindCacheSequence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the static Java getSeq on every read, so two reads can return different values
			/// if Java changes it in between.
			/// </summary>
			public static unsafe long Seq {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.sqlite']/class[@name='CursorUtils$FindCacheSequence']/method[@name='getSeq' and count(parameter)=0]"
				[Register ("getSeq", "()J", "GetGetSeqHandler")]
				get {
					const string __id = "getSeq.()J";
					try {
						return _members.StaticMethods.InvokeInt64Method (__id, null);
					} finally {
					}
				}
			}

			/// <summary>
			/// The nested class has its own lookup table under its "$" binary name, and inside
			/// FindCacheSequence it hides the outer class's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/sqlite/CursorUtils$FindCacheSequence", typeof (FindCacheSequence));
		}

	}
}
