/*
 * Adds three nested pieces to the same partial class. DaoConfig is a bound Java object whose
 * properties each call a Java getter or setter. The IDbUpgradeListener interface comes with an
 * invoker that calls onUpgrade on Java objects lacking a C# peer. An adapter turns that callback
 * into a C# event. Adding a DbUpgrade handler creates an IDbUpgradeListenerImplementor, stores it
 * through the DbUpgradeListener setter and tracks it by weak reference. When Java calls onUpgrade
 * on the implementor, it raises the handlers with DbUpgradeEventArgs and the DaoConfig as sender.
 */
using System;
using Android.Runtime;

namespace Com.Pelrilix.Xutils
{
	public partial class DbUtils
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils.DaoConfig']"
		[Register ("com/pelrilix/xutils/DbUtils$DaoConfig", DoNotGenerateAcw=true)]
		public class DaoConfig : global::Java.Lang.Object {

			/// <summary>
			/// Member table for the nested Java class; the "$" in the JNI name is how Java names a
			/// nested class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/pelrilix/xutils/DbUtils$DaoConfig", typeof (DaoConfig));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base class this nested type's member table, so lookups resolve against
			/// DaoConfig rather than DbUtils.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle reported to the base class, read from this type's own _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java DaoConfig; the runtime uses it, for example, when
			/// GetDaoConfig returns an object with no peer yet.
			/// </summary>
			protected DaoConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils.DaoConfig']/constructor[@name='DbUtils.DaoConfig' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe DaoConfig (global::Android.Content.Context context)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached when the body runs, the Java object exists and a
				// second one must not be created.
				if (Handle != IntPtr.Zero)
					return;

				// The try exists so that context is kept alive even if creation throws.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// StartCreateInstance is given GetType(), so a C# subclass of DaoConfig gets
					// an instance of its own Java counterpart rather than the plain Java class.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
					// The handle is attached before the Java constructor runs, so that a callback
					// into C# from that constructor finds this peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor that takes a Context on the
					// allocated object.
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
					// Keeps context alive until the constructor has run.
					global::System.GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Cache for the getContext callback.
			/// </summary>
			static Delegate cb_getContext;
			static Delegate GetGetContextHandler ()
			{
				// Created on the first request from GetGetContextHandler.
				if (cb_getContext == null)
					cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
				return cb_getContext;
			}

			/// <summary>
			/// Called from Java for managed subclasses; returns the Context from the C# getter as a
			/// local reference.
			/// </summary>
			static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.DaoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Context);
			}

			/// <summary>
			/// Getter only: the Context can be read back but is fixed when the object is
			/// constructed.
			/// </summary>
			public virtual unsafe global::Android.Content.Context Context {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils.DaoConfig']/method[@name='getContext' and count(parameter)=0]"
				[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
				get {
					const string __id = "getContext.()Landroid/content/Context;";
					try {
						// No arguments; the Java getter is invoked on this object.
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the Context with TransferLocalRef, reusing a peer if one exists.
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for the getDbDir callback.
			/// </summary>
			static Delegate cb_getDbDir;
			static Delegate GetGetDbDirHandler ()
			{
				// Built on first use and reused.
				if (cb_getDbDir == null)
					cb_getDbDir = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDbDir);
				return cb_getDbDir;
			}

			/// <summary>
			/// Strings travel back to Java as new Java strings, so NewString makes one from the C#
			/// property value.
			/// </summary>
			static IntPtr n_GetDbDir (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.DaoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.DbDir);
			}

			/// <summary>
			/// Cache for the setDbDir callback.
			/// </summary>
			static Delegate cb_setDbDir_Ljava_lang_String_;
			static Delegate GetSetDbDir_Ljava_lang_String_Handler ()
			{
				// Lazily wraps n_SetDbDir_Ljava_lang_String_.
				if (cb_setDbDir_Ljava_lang_String_ == null)
					cb_setDbDir_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDbDir_Ljava_lang_String_);
				return cb_setDbDir_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java string into C#, leaving the reference with the caller, and assigns it
			/// through the virtual setter.
			/// </summary>
			static void n_SetDbDir_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dbDir)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.DaoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var dbDir = JNIEnv.GetString (native_dbDir, JniHandleOwnership.DoNotTransfer);
				__this.DbDir = dbDir;
			}

			/// <summary>
			/// A getDbDir/setDbDir pair exposed as one C# property.
			/// </summary>
			public virtual unsafe string DbDir {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils.DaoConfig']/method[@name='getDbDir' and count(parameter)=0]"
				[Register ("getDbDir", "()Ljava/lang/String;", "GetGetDbDirHandler")]
				get {
					// Getter key: no parameters, String result.
					const string __id = "getDbDir.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Reads the returned Java string into a C# string and frees its local
						// reference.
						return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setDbDir", "(Ljava/lang/String;)V", "GetSetDbDir_Ljava_lang_String_Handler")]
				set {
					// Setter key: one String parameter and a void result.
					const string __id = "setDbDir.(Ljava/lang/String;)V";
					// The new value becomes a Java string before the try, so the finally can free
					// it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Frees the Java string after the setter call.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cache for the getDbName callback.
			/// </summary>
			static Delegate cb_getDbName;
			static Delegate GetGetDbNameHandler ()
			{
				// Created lazily for the name getter.
				if (cb_getDbName == null)
					cb_getDbName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDbName);
				return cb_getDbName;
			}

			/// <summary>
			/// Returns the C# DbName as a new Java string for the caller.
			/// </summary>
			static IntPtr n_GetDbName (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.DaoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.DbName);
			}

			/// <summary>
			/// Cache for the setDbName callback.
			/// </summary>
			static Delegate cb_setDbName_Ljava_lang_String_;
			static Delegate GetSetDbName_Ljava_lang_String_Handler ()
			{
				// Built on the first request.
				if (cb_setDbName_Ljava_lang_String_ == null)
					cb_setDbName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDbName_Ljava_lang_String_);
				return cb_setDbName_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java string and assigns it through the virtual DbName setter.
			/// </summary>
			static void n_SetDbName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dbName)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.DaoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var dbName = JNIEnv.GetString (native_dbName, JniHandleOwnership.DoNotTransfer);
				__this.DbName = dbName;
			}

			/// <summary>
			/// Read and written like DbDir, through getDbName and setDbName.
			/// </summary>
			public virtual unsafe string DbName {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils.DaoConfig']/method[@name='getDbName' and count(parameter)=0]"
				[Register ("getDbName", "()Ljava/lang/String;", "GetGetDbNameHandler")]
				get {
					const string __id = "getDbName.()Ljava/lang/String;";
					try {
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The Java result string is read and its reference released.
						return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setDbName", "(Ljava/lang/String;)V", "GetSetDbName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setDbName.(Ljava/lang/String;)V";
					// Java string for the new name, freed in the finally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cache for the getDbUpgradeListener callback.
			/// </summary>
			static Delegate cb_getDbUpgradeListener;
			static Delegate GetGetDbUpgradeListenerHandler ()
			{
				// Created on the first request.
				if (cb_getDbUpgradeListener == null)
					cb_getDbUpgradeListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDbUpgradeListener);
				return cb_getDbUpgradeListener;
			}

			/// <summary>
			/// Returns the C# listener to Java as a local reference.
			/// </summary>
			static IntPtr n_GetDbUpgradeListener (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.DaoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DbUpgradeListener);
			}

			/// <summary>
			/// Cache for the setDbUpgradeListener callback.
			/// </summary>
			static Delegate cb_setDbUpgradeListener_Lcom_pelrilix_xutils_DbUtils_DbUpgradeListener_;
			static Delegate GetSetDbUpgradeListener_Lcom_pelrilix_xutils_DbUtils_DbUpgradeListener_Handler ()
			{
				// Wraps the setter callback lazily.
				if (cb_setDbUpgradeListener_Lcom_pelrilix_xutils_DbUtils_DbUpgradeListener_ == null)
					cb_setDbUpgradeListener_Lcom_pelrilix_xutils_DbUtils_DbUpgradeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDbUpgradeListener_Lcom_pelrilix_xutils_DbUtils_DbUpgradeListener_);
				return cb_setDbUpgradeListener_Lcom_pelrilix_xutils_DbUtils_DbUpgradeListener_;
			}

			/// <summary>
			/// Maps the borrowed listener handle to an IDbUpgradeListener peer, which may be an
			/// invoker, and assigns it.
			/// </summary>
			static void n_SetDbUpgradeListener_Lcom_pelrilix_xutils_DbUtils_DbUpgradeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dbUpgradeListener)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.DaoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var dbUpgradeListener = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener> (native_dbUpgradeListener, JniHandleOwnership.DoNotTransfer);
				__this.DbUpgradeListener = dbUpgradeListener;
			}

			/// <summary>
			/// The DbUpgrade event below writes its implementor through this same property.
			/// </summary>
			public virtual unsafe global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener DbUpgradeListener {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils.DaoConfig']/method[@name='getDbUpgradeListener' and count(parameter)=0]"
				[Register ("getDbUpgradeListener", "()Lcom/pelrilix/xutils/DbUtils$DbUpgradeListener;", "GetGetDbUpgradeListenerHandler")]
				get {
					const string __id = "getDbUpgradeListener.()Lcom/pelrilix/xutils/DbUtils$DbUpgradeListener;";
					try {
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// An interface result, so GetObject returns the existing peer or an
						// IDbUpgradeListenerInvoker wrapping the handle.
						return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener> (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setDbUpgradeListener", "(Lcom/pelrilix/xutils/DbUtils$DbUpgradeListener;)V", "GetSetDbUpgradeListener_Lcom_pelrilix_xutils_DbUtils_DbUpgradeListener_Handler")]
				set {
					const string __id = "setDbUpgradeListener.(Lcom/pelrilix/xutils/DbUtils$DbUpgradeListener;)V";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// The cast to Java.Lang.Object requires the listener to be a Java object;
						// a null value sends a zero handle.
						__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeps the listener alive until Java has stored or read its handle.
						global::System.GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Cache for the getDbVersion callback.
			/// </summary>
			static Delegate cb_getDbVersion;
			static Delegate GetGetDbVersionHandler ()
			{
				// An int result, so the delegate returns int directly.
				if (cb_getDbVersion == null)
					cb_getDbVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDbVersion);
				return cb_getDbVersion;
			}

			/// <summary>
			/// Returns the C# DbVersion to Java with no conversion.
			/// </summary>
			static int n_GetDbVersion (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.DaoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DbVersion;
			}

			/// <summary>
			/// Cache for the setDbVersion callback.
			/// </summary>
			static Delegate cb_setDbVersion_I;
			static Delegate GetSetDbVersion_IHandler ()
			{
				// Action shape with an int parameter.
				if (cb_setDbVersion_I == null)
					cb_setDbVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDbVersion_I);
				return cb_setDbVersion_I;
			}

			/// <summary>
			/// Passes the Java int to the virtual setter.
			/// </summary>
			static void n_SetDbVersion_I (IntPtr jnienv, IntPtr native__this, int dbVersion)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.DaoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DbVersion = dbVersion;
			}

			/// <summary>
			/// A getDbVersion/setDbVersion pair exposed as an int property.
			/// </summary>
			public virtual unsafe int DbVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils.DaoConfig']/method[@name='getDbVersion' and count(parameter)=0]"
				[Register ("getDbVersion", "()I", "GetGetDbVersionHandler")]
				get {
					const string __id = "getDbVersion.()I";
					try {
						// InvokeVirtualInt32Method returns the Java int directly.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='DbUtils.DaoConfig']/method[@name='setDbVersion' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setDbVersion", "(I)V", "GetSetDbVersion_IHandler")]
				set {
					const string __id = "setDbVersion.(I)V";
					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// The value is copied by value into the argument, so nothing needs
						// freeing.
						__args [0] = new global::Java.Interop.JniArgumentValue (value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/interface[@name='DbUtils.DbUpgradeListener']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			public event	global::System.EventHandler<Com.Pelrilix.Xutils.DbUtils.DbUpgradeEventArgs> DbUpgrade {
				// If the weak reference still points at a live implementor, value is added to its
				// Handler. Otherwise __CreateIDbUpgradeListenerImplementor makes one, it is
				// assigned through the DbUpgradeListener setter, and the weak reference is
				// updated.
				add {
					global::Java.Interop.EventHelper.AddEventHandler<global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener, global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListenerImplementor> (
							ref weak_implementor___SetDbUpgradeListener,
							__CreateIDbUpgradeListenerImplementor,
							__v => DbUpgradeListener = __v,
							__h => __h.Handler += value);
				}
				// Removes value from the implementor's Handler; once __IsEmpty reports no handlers
				// left, the listener on the Java side is set to null.
				remove {
					global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener, global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListenerImplementor> (
							ref weak_implementor___SetDbUpgradeListener,
							global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListenerImplementor.__IsEmpty,
							__v => DbUpgradeListener = null,
							__h => __h.Handler -= value);
				}
			}

			/// <summary>
			/// Tracks the implementor weakly, so this DaoConfig does not keep it alive on its own.
			/// </summary>
			WeakReference weak_implementor___SetDbUpgradeListener;
			/// <summary>
			/// Passes this DaoConfig as the sender that event handlers receive.
			/// </summary>
			global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListenerImplementor __CreateIDbUpgradeListenerImplementor ()
			{
				return new global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListenerImplementor (this);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.pelrilix.xutils']/interface[@name='DbUtils.DbUpgradeListener']"
		[Register ("com/pelrilix/xutils/DbUtils$DbUpgradeListener", "", "Com.Pelrilix.Xutils.DbUtils/IDbUpgradeListenerInvoker")]
		public interface IDbUpgradeListener : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/interface[@name='DbUtils.DbUpgradeListener']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("onUpgrade", "(Lcom/pelrilix/xutils/DbUtils;II)V", "GetOnUpgrade_Lcom_pelrilix_xutils_DbUtils_IIHandler:Com.Pelrilix.Xutils.DbUtils/IDbUpgradeListenerInvoker, Xutils")]
			void OnUpgrade (global::Com.Pelrilix.Xutils.DbUtils p0, int p1, int p2);
		}

		/// <summary>
		/// Wraps Java objects implementing the listener interface that have no C# peer;
		/// DoNotGenerateAcw means the Java type already exists.
		/// </summary>
		[Register ("com/pelrilix/xutils/DbUtils$DbUpgradeListener", DoNotGenerateAcw=true)]
		internal class IDbUpgradeListenerInvoker : global::Java.Lang.Object, IDbUpgradeListener {
			/// <summary>
			/// Plain JniPeerMembers for the interface type, used here for its class reference.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pelrilix/xutils/DbUtils$DbUpgradeListener", typeof (IDbUpgradeListenerInvoker));

			/// <summary>
			/// Interface class handle, used by Validate to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the per-instance class_ref, which holds the object's actual class rather
				// than the interface class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class; set in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Gets a listener peer for a handle, transfer saying whether the reference is taken
			/// over.
			/// </summary>
			public static global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. It throws InvalidCastException if the handle's
			/// object does not implement the interface, so no invoker wraps an unrelated object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.pelrilix.xutils.DbUtils.DbUpgradeListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal, and zeroes it so that a
			/// second Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// After validation, takes the object's class as a local reference, promotes it to a
			/// global one for the invoker's lifetime, and frees the local.
			/// </summary>
			public IDbUpgradeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cache for the onUpgrade callback used by managed implementations.
			/// </summary>
			static Delegate cb_onUpgrade_Lcom_pelrilix_xutils_DbUtils_II;
			static Delegate GetOnUpgrade_Lcom_pelrilix_xutils_DbUtils_IIHandler ()
			{
				// Named in the interface's Register attribute; it lazily wraps
				// n_OnUpgrade_Lcom_pelrilix_xutils_DbUtils_II.
				if (cb_onUpgrade_Lcom_pelrilix_xutils_DbUtils_II == null)
					cb_onUpgrade_Lcom_pelrilix_xutils_DbUtils_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnUpgrade_Lcom_pelrilix_xutils_DbUtils_II);
				return cb_onUpgrade_Lcom_pelrilix_xutils_DbUtils_II;
			}

			/// <summary>
			/// Java calls this on a C# implementation: the DbUtils argument is mapped to its peer,
			/// the two ints pass through, and OnUpgrade is called on the implementation.
			/// </summary>
			static void n_OnUpgrade_Lcom_pelrilix_xutils_DbUtils_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils.IDbUpgradeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Pelrilix.Xutils.DbUtils p0 = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.DbUtils> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnUpgrade (p0, p1, p2);
			}

#pragma warning disable 0169
			/// <summary>
			/// Per-instance cache of the onUpgrade method ID; zero until the first call.
			/// </summary>
			IntPtr id_onUpgrade_Lcom_pelrilix_xutils_DbUtils_II;
#pragma warning restore 0169

			/// <summary>
			/// Calls onUpgrade on the wrapped Java object through the older JNIEnv API.
			/// </summary>
			public unsafe void OnUpgrade (global::Com.Pelrilix.Xutils.DbUtils p0, int p1, int p2)
			{
				// Looks the method up on the object's own class once, then reuses the ID for later
				// calls on this invoker.
				if (id_onUpgrade_Lcom_pelrilix_xutils_DbUtils_II == IntPtr.Zero)
					id_onUpgrade_Lcom_pelrilix_xutils_DbUtils_II = JNIEnv.GetMethodID (class_ref, "onUpgrade", "(Lcom/pelrilix/xutils/DbUtils;II)V");
				// Three JValue slots: the DbUtils handle and the two ints.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A void call; the ints are passed by value.
				JNIEnv.CallVoidMethod  (Handle, id_onUpgrade_Lcom_pelrilix_xutils_DbUtils_II, __args);
			}
		}

		/// <summary>
		/// Carries the three onUpgrade arguments to C# event handlers, unchanged.
		/// </summary>
		public class DbUpgradeEventArgs : global::System.EventArgs {
			public DbUpgradeEventArgs (global::Com.Pelrilix.Xutils.DbUtils p0, int p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			/// <summary>
			/// The DbUtils instance Java passed as the first argument.
			/// </summary>
			global::Com.Pelrilix.Xutils.DbUtils p0;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/interface[@name='DbUtils.DbUpgradeListener']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='int'] and parameter[3][@type='int']]/parameter[1]"
			public global::Com.Pelrilix.Xutils.DbUtils P0 {
				get { return p0; }
			}

			/// <summary>
			/// First int argument of onUpgrade.
			/// </summary>
			int p1;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/interface[@name='DbUtils.DbUpgradeListener']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='int'] and parameter[3][@type='int']]/parameter[2]"
			public int P1 {
				get { return p1; }
			}

			/// <summary>
			/// Second int argument of onUpgrade.
			/// </summary>
			int p2;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/interface[@name='DbUtils.DbUpgradeListener']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='com.pelrilix.xutils.DbUtils'] and parameter[2][@type='int'] and parameter[3][@type='int']]/parameter[3]"
			public int P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// A C# listener with its own Java counterpart class, registered under the name in the
		/// attribute, which forwards onUpgrade calls to a C# event handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/pelrilix/xutils/DbUtils_DbUpgradeListenerImplementor")]
		internal sealed class IDbUpgradeListenerImplementor : global::Java.Lang.Object, IDbUpgradeListener {
			/// <summary>
			/// Creates the Java counterpart through its no-argument constructor, passing an empty
			/// JValue array, and takes over the returned local reference.
			/// </summary>
			public IDbUpgradeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance (
						"mono/com/pelrilix/xutils/DbUtils_DbUpgradeListenerImplementor", "()V", new global::Android.Runtime.JValue [0]),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor after the handle is attached, then records sender for
				// the event arguments.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (base.Handle, "()V", new global::Android.Runtime.JValue [0]);
				this.sender = sender;
			}

			/// <summary>
			/// Raises Handler with the stored sender and new DbUpgradeEventArgs built from the
			/// three arguments.
			/// </summary>
			public void OnUpgrade (global::Com.Pelrilix.Xutils.DbUtils p0, int p1, int p2)
			{
				// Copies Handler first, so that a handler removed on another thread between the
				// null check and the call cannot cause a null dereference.
				var __h = Handler;
				if (__h != null)
					__h (sender, new DbUpgradeEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// Combined delegate that the event's add and remove accessors change.
			/// </summary>
			public global::System.EventHandler<DbUpgradeEventArgs> Handler;
			/// <summary>
			/// Reports whether no handlers remain; the event's remove accessor uses it to decide
			/// when to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IDbUpgradeListenerImplementor value)
			{
				return value.Handler == null;
			}
			/// <summary>
			/// The DaoConfig that created this implementor, passed as sender to every handler.
			/// </summary>
			object sender;
		}
	}
}
