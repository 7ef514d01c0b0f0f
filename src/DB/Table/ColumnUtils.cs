/*
 * Exposes a Java utility class to C# through JNI, with each static method forwarding to the Java
 * static method of the same name. Every call follows the same path. The arguments are packed into
 * a stack-allocated JniArgumentValue array, and a null argument becomes IntPtr.Zero. The method is
 * looked up through the shared _members descriptor by its name and JNI signature. The returned
 * local reference is then turned into a managed wrapper, a string, or a bool. Each argument is
 * kept reachable in a finally block until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Table {
	/// <summary>
	/// Binds this managed type to the Java class at that path. DoNotGenerateAcw=true means the
	/// build produces no Java wrapper class for it, so the named Java class must already exist at
	/// runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/table/ColumnUtils", DoNotGenerateAcw=true)]
	public class ColumnUtils : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members so it always refers to the
		/// class registered below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the single static _members, so instance-level and static calls resolve against
		/// the same Java class and method cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class handle to the Java.Lang.Object base, taken from _members to
		/// stay in step with the registration string.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with the Java class in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the wrapper whether it takes
		/// over, copies or leaves the handle, and GetObject relies on this constructor when a Java
		/// instance of this class reaches managed code.
		/// </summary>
		protected ColumnUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes one object to Java and wraps the returned object as a Java.Lang.Object. A null
		/// result handle gives a null managed value.
		/// </summary>
		[Register ("convert2DbColumnValueIfNeeded", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object Convert2DbColumnValueIfNeeded (global::Java.Lang.Object value)
		{
			// The lookup key combines the method name and its JNI descriptor, and both must match
			// the Java method exactly. A mismatch is only detected at runtime, when the method
			// lookup fails.
			const string __id = "convert2DbColumnValueIfNeeded.(Ljava/lang/Object;)Ljava/lang/Object;";
			try {
				// One slot per Java parameter, allocated on the stack. This allocation is why the
				// method is unsafe, and the memory is released when the method returns.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null managed argument is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The call returns a JNI local reference, which must be released or handed over
				// before the method ends.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes the new wrapper own the local reference and delete it, so
				// repeated calls do not fill the JNI local reference table.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, the garbage collector could collect the wrapper during the Java
				// call and release the handle Java is still using.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same call pattern, but the result is copied into a managed string by JNIEnv.GetString,
		/// which also takes over and frees the local reference.
		/// </summary>
		[Register ("getCheck", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "")]
		public static unsafe string GetCheck (global::Java.Lang.Reflect.Field field)
		{
			const string __id = "getCheck.(Ljava/lang/reflect/Field;)Ljava/lang/String;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Same single-Field, string-returning pattern as GetCheck, bound to a different Java
		/// method.
		/// </summary>
		[Register ("getColumnDefaultValue", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "")]
		public static unsafe string GetColumnDefaultValue (global::Java.Lang.Reflect.Field field)
		{
			const string __id = "getColumnDefaultValue.(Ljava/lang/reflect/Field;)Ljava/lang/String;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Two arguments whose order must follow the descriptor: the Class goes in slot 0 and the
		/// Field in slot 1. Swapping them would pass mistyped objects to Java.
		/// </summary>
		[Register ("getColumnGetMethod", "(Ljava/lang/Class;Ljava/lang/reflect/Field;)Ljava/lang/reflect/Method;", "")]
		public static unsafe global::Java.Lang.Reflect.Method GetColumnGetMethod (global::Java.Lang.Class entityType, global::Java.Lang.Reflect.Field field)
		{
			const string __id = "getColumnGetMethod.(Ljava/lang/Class;Ljava/lang/reflect/Field;)Ljava/lang/reflect/Method;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((entityType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the Java call has returned, for the same
				// reason as in the single-argument methods.
				GC.KeepAlive (entityType);
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Field-to-string call; a null Java result comes back as a null string.
		/// </summary>
		[Register ("getColumnNameByField", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "")]
		public static unsafe string GetColumnNameByField (global::Java.Lang.Reflect.Field field)
		{
			const string __id = "getColumnNameByField.(Ljava/lang/reflect/Field;)Ljava/lang/String;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Same two-argument layout as GetColumnGetMethod, returning the Java Method wrapped as
		/// Java.Lang.Reflect.Method.
		/// </summary>
		[Register ("getColumnSetMethod", "(Ljava/lang/Class;Ljava/lang/reflect/Field;)Ljava/lang/reflect/Method;", "")]
		public static unsafe global::Java.Lang.Reflect.Method GetColumnSetMethod (global::Java.Lang.Class entityType, global::Java.Lang.Reflect.Field field)
		{
			const string __id = "getColumnSetMethod.(Ljava/lang/Class;Ljava/lang/reflect/Field;)Ljava/lang/reflect/Method;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((entityType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entityType).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (entityType);
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// The argument is a bound Finder wrapper, passed by its handle; the result is wrapped as
		/// Java.Lang.Class.
		/// </summary>
		[Register ("getFinderTargetEntityType", "(Lcom/pelrilix/xutils/db/table/Finder;)Ljava/lang/Class;", "")]
		public static unsafe global::Java.Lang.Class GetFinderTargetEntityType (global::Com.Pelrilix.Xutils.DB.Table.Finder finderColumn)
		{
			const string __id = "getFinderTargetEntityType.(Lcom/pelrilix/xutils/db/table/Finder;)Ljava/lang/Class;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((finderColumn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderColumn).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (finderColumn);
			}
		}

		/// <summary>
		/// Field-to-string call following the GetCheck pattern.
		/// </summary>
		[Register ("getForeignColumnNameByField", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "")]
		public static unsafe string GetForeignColumnNameByField (global::Java.Lang.Reflect.Field field)
		{
			const string __id = "getForeignColumnNameByField.(Ljava/lang/reflect/Field;)Ljava/lang/String;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Takes a bound Foreign wrapper and returns a Java.Lang.Class wrapper, following the
		/// GetFinderTargetEntityType pattern.
		/// </summary>
		[Register ("getForeignEntityType", "(Lcom/pelrilix/xutils/db/table/Foreign;)Ljava/lang/Class;", "")]
		public static unsafe global::Java.Lang.Class GetForeignEntityType (global::Com.Pelrilix.Xutils.DB.Table.Foreign foreignColumn)
		{
			const string __id = "getForeignEntityType.(Lcom/pelrilix/xutils/db/table/Foreign;)Ljava/lang/Class;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((foreignColumn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) foreignColumn).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (foreignColumn);
			}
		}

		/// <summary>
		/// A boolean result comes back by value from InvokeBooleanMethod, so there is no reference
		/// to convert or release. Only the argument needs to be kept alive.
		/// </summary>
		[Register ("isDbPrimitiveType", "(Ljava/lang/Class;)Z", "")]
		public static unsafe bool IsDbPrimitiveType (global::Java.Lang.Class fieldType)
		{
			const string __id = "isDbPrimitiveType.(Ljava/lang/Class;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((fieldType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldType).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (fieldType);
			}
		}

		/// <summary>
		/// The @ only escapes the identifier; the Java side receives the same single Field argument
		/// as in the other boolean calls.
		/// </summary>
		[Register ("isFinder", "(Ljava/lang/reflect/Field;)Z", "")]
		public static unsafe bool IsFinder (global::Java.Lang.Reflect.Field @field)
		{
			const string __id = "isFinder.(Ljava/lang/reflect/Field;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((@field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @field).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (@field);
			}
		}

		/// <summary>
		/// Boolean check on one Field, following the IsDbPrimitiveType pattern.
		/// </summary>
		[Register ("isForeign", "(Ljava/lang/reflect/Field;)Z", "")]
		public static unsafe bool IsForeign (global::Java.Lang.Reflect.Field @field)
		{
			const string __id = "isForeign.(Ljava/lang/reflect/Field;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((@field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @field).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (@field);
			}
		}

		/// <summary>
		/// Boolean check on one Field; a null field is still forwarded to Java as a zero handle.
		/// </summary>
		[Register ("isNotNull", "(Ljava/lang/reflect/Field;)Z", "")]
		public static unsafe bool IsNotNull (global::Java.Lang.Reflect.Field field)
		{
			const string __id = "isNotNull.(Ljava/lang/reflect/Field;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (field);
			}
		}

		/// <summary>
		/// Boolean check on one Field, following the same pattern.
		/// </summary>
		[Register ("isTransient", "(Ljava/lang/reflect/Field;)Z", "")]
		public static unsafe bool IsTransient (global::Java.Lang.Reflect.Field @field)
		{
			const string __id = "isTransient.(Ljava/lang/reflect/Field;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((@field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @field).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (@field);
			}
		}

		/// <summary>
		/// Last of the boolean Field checks, with identical marshaling.
		/// </summary>
		[Register ("isUnique", "(Ljava/lang/reflect/Field;)Z", "")]
		public static unsafe bool IsUnique (global::Java.Lang.Reflect.Field @field)
		{
			const string __id = "isUnique.(Ljava/lang/reflect/Field;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((@field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @field).Handle);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (@field);
			}
		}

		/// <summary>
		/// Shared descriptor that maps the Java class path to this type and caches method lookups
		/// by their __id keys. It is declared last but set by the static initializer before any
		/// member above reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/table/ColumnUtils", typeof (ColumnUtils));
	}
}
