using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils {
	/// <summary>
	/// <para>Provides everything you need for bitmap display; use Display to show a bitmap in a view.<br></br>
	/// In most cases you can use this simple code: bitmapUtils.Display(image, fileUrl);<br></br>
	/// <b>Configure the defaults before calling Display.</b></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/pelrilix/xutils/BitmapUtils", DoNotGenerateAcw=true)]
	public class BitmapUtils : global::Java.Lang.Object, global::Com.Pelrilix.Xutils.Task.ITaskHandler {
		/// <summary>
		/// Shared member table for the Java class com/pelrilix/xutils/BitmapUtils paired with the
		/// managed type. Every constructor, method and property below finds its Java member here by
		/// an id string of the form name.signature, and the table caches what it finds. Its class
		/// name and the one in the Register attribute above it name the same Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/BitmapUtils", typeof (BitmapUtils));

		/// <summary>
		/// JNI handle of the Java class, taken from the peer type held in _members; ThresholdClass
		/// hands this same handle to the base class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object machinery at this class's own member table instead of a base
		/// class's, so ids such as cancel.()V resolve against com/pelrilix/xutils/BitmapUtils.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this wrapper was declared for. The base class compares them with an instance's real type
		/// to tell a plain BitmapUtils from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is BitmapUtils itself, not the runtime type
		/// of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example a BitmapUtils
		/// returned by one of the Config calls. The transfer value says whether this wrapper takes
		/// over the reference or leaves it with the caller; no Java object is created here.
		/// </summary>
		protected BitmapUtils (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object from a Context alone. The base call starts the wrapper with no
		/// handle, and the body fills it in unless the runtime has already done so.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BitmapUtils (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Key for the Java constructor that takes one Context and returns void;
			// StartCreateInstance and FinishCreateInstance both use it so they address the same
			// constructor.
			const string __id = "(Landroid/content/Context;)V";
			// A handle is already present when Java itself created the object and the runtime is
			// building this managed peer for it. Returning here keeps a second Java object from
			// being made for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack. It is valid only while this constructor runs,
				// which is enough because the Java call completes inside the try.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference rather than rejected here; the
				// Java constructor decides what happens with it.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() instead of typeof(BitmapUtils) lets a managed subclass get an
				// instance of its own Java class rather than the plain BitmapUtils class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Takes ownership of the new local reference as this wrapper's handle. After this
				// line Handle is non-zero, and the reference must not be deleted separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle, so the wrapper already owns the Java object when
				// construction completes; swapping the two steps would leave FinishCreateInstance
				// working on a wrapper with no handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context wrapper reachable until the JNI call that used its
				// handle has returned, including when that call throws.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same construction steps as the Context-only overload, plus a disk cache path that
		/// crosses to Java as a string.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe BitmapUtils (global::Android.Content.Context context, string diskCachePath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature with a Context and a String and a void result, telling this constructor
			// apart from the other five.
			const string __id = "(Landroid/content/Context;Ljava/lang/String;)V";
			if (Handle != IntPtr.Zero)
				return;

			// Converts the path into a new Java string local reference before the try, so the
			// finally can always delete it. This reference is owned here, unlike the context
			// handle, which belongs to the context wrapper.
			IntPtr native_diskCachePath = JNIEnv.NewString (diskCachePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_diskCachePath);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the path string's local reference on every exit path. A reference that is
				// not freed stays in the thread's local reference table until the thread returns
				// to Java.
				JNIEnv.DeleteLocalRef (native_diskCachePath);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Adds a float memory cache share, matched by F in the signature. Overload choice follows
		/// the C# argument type: new BitmapUtils(ctx, path, 0.25f) lands here and sends the float
		/// 0.25, while new BitmapUtils(ctx, path, 4194304) picks the int overload further down,
		/// whose signature ends in I.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;F)V", "")]
		public unsafe BitmapUtils (global::Android.Content.Context context, string diskCachePath, float memoryCachePercent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Ends in F because the third argument crosses as a Java float; the id must match that
			// exactly for the constructor lookup to succeed.
			const string __id = "(Landroid/content/Context;Ljava/lang/String;F)V";
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_diskCachePath = JNIEnv.NewString (diskCachePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_diskCachePath);
				// The float travels by value, so there is nothing extra to free for this argument.
				__args [2] = new JniArgumentValue (memoryCachePercent);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_diskCachePath);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Float memory share plus an int disk cache size, signature ending FI. Slot 2 must hold
		/// the float and slot 3 the int, in that order, to line up with the signature.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;FI)V", "")]
		public unsafe BitmapUtils (global::Android.Content.Context context, string diskCachePath, float memoryCachePercent, int diskCacheSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Four parameters: Context, String, float and int, in that order.
			const string __id = "(Landroid/content/Context;Ljava/lang/String;FI)V";
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_diskCachePath = JNIEnv.NewString (diskCachePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_diskCachePath);
				__args [2] = new JniArgumentValue (memoryCachePercent);
				// The disk cache size goes in the last slot as a Java int, matching the trailing
				// I.
				__args [3] = new JniArgumentValue (diskCacheSize);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_diskCachePath);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Int memory cache size instead of the float share. An int literal such as 8 picks this
		/// overload, so new BitmapUtils(ctx, path, 8) sends the int 8, not the float 8.0 that the F
		/// overload would receive.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public unsafe BitmapUtils (global::Android.Content.Context context, string diskCachePath, int memoryCacheSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Ends in I, the one difference from the float overload's id.
			const string __id = "(Landroid/content/Context;Ljava/lang/String;I)V";
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_diskCachePath = JNIEnv.NewString (diskCachePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_diskCachePath);
				// The int memory size fills the third slot.
				__args [2] = new JniArgumentValue (memoryCacheSize);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_diskCachePath);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Int memory size and int disk size, signature ending II. Both are ints, so swapping the
		/// two arguments still compiles and sends them to Java in the swapped order.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;II)V", "")]
		public unsafe BitmapUtils (global::Android.Content.Context context, string diskCachePath, int memoryCacheSize, int diskCacheSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Context, String and two ints; this is the only constructor with two int parameters.
			const string __id = "(Landroid/content/Context;Ljava/lang/String;II)V";
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_diskCachePath = JNIEnv.NewString (diskCachePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_diskCachePath);
				__args [2] = new JniArgumentValue (memoryCacheSize);
				// The fourth slot is the disk size, the second of the two ints.
				__args [3] = new JniArgumentValue (diskCacheSize);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_diskCachePath);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of isCancelled. It stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_isCancelled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsCancelled. The runtime calls it when it registers
		/// native methods for a managed subclass; it builds the delegate once and returns the same
		/// instance on later calls.
		/// </summary>
		static Delegate GetIsCancelledHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsCancelled so that a managed exception is
			// handled before it would unwind into Java frames.
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Java-side entry point. jnienv and native__this come from JNI, and the bool returned is
		/// the managed IsCancelled value, which for a subclass override is whatever the override
		/// returns.
		/// </summary>
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller; the wrapper that is
			// looked up must not delete it.
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the Java isCancelled() method as a C# property. It is virtual so a subclass can
		/// change the answer for both C# callers and Java callers routed through n_IsCancelled.
		/// </summary>
		public virtual unsafe bool IsCancelled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='isCancelled' and count(parameter)=0]"
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
			get {
				// The ()Z part means no arguments and a boolean result.
				const string __id = "isCancelled.()Z";
				
				try {
					// null stands for the argument array because the Java method takes none; the
					// JNI boolean comes back as a C# bool.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isPaused callbacks, filled on the first call to GetIsPausedHandler.
		/// </summary>
		static Delegate cb_isPaused;
#pragma warning disable 0169
		static Delegate GetIsPausedHandler ()
		{
			// The null check and the assignment are not synchronized, so two threads may each
			// build a delegate; either one works because both wrap the same static method.
			if (cb_isPaused == null)
				cb_isPaused = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPaused);
			return cb_isPaused;
		}

		/// <summary>
		/// Java calls this with raw handles, and the result is read through the virtual managed
		/// property, not the Java method directly.
		/// </summary>
		static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the BitmapUtils wrapper for the Java object without owning its
			// reference.
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPaused;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java isPaused() as a property, following the same path as IsCancelled but with its own
		/// id.
		/// </summary>
		public virtual unsafe bool IsPaused {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='isPaused' and count(parameter)=0]"
			[Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get {
				// Id of the form name.signature; a boolean result with no parameters.
				const string __id = "isPaused.()Z";
				
				try {
					// Returns whatever Java isPaused() reports, converted from the JNI boolean.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for cancel callbacks from Java.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Void callback: nothing goes back to Java, so unlike the bool handlers this only runs the
		/// managed Cancel.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# Cancel; without an override that method forwards straight back
			// to Java cancel().
			__this.Cancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// ()V means no arguments and no result.
			const string __id = "cancel.()V";
			
			try {
				// A Java exception thrown by cancel() surfaces here as a managed exception. The
				// empty finally has nothing to release because no reference was created.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless clearCache callback; the one-string overload keeps
		/// a separate cache because its signature differs.
		/// </summary>
		static Delegate cb_clearCache;
#pragma warning disable 0169
		static Delegate GetClearCacheHandler ()
		{
			if (cb_clearCache == null)
				cb_clearCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCache);
			return cb_clearCache;
		}

		/// <summary>
		/// Routes a Java clearCache() call to the managed parameterless ClearCache, so an override
		/// of that overload sees it.
		/// </summary>
		static void n_ClearCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCache ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='clearCache' and count(parameter)=0]"
		[Register ("clearCache", "()V", "GetClearCacheHandler")]
		public virtual unsafe void ClearCache ()
		{
			// No arguments and a void result; the string overload below uses the same Java name
			// with a different signature.
			const string __id = "clearCache.()V";
			
			try {
				// Passes null for the arguments and waits for the Java method to return before
				// continuing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for clearCache(String), kept apart from the parameterless one because
		/// Java registers the two overloads by their full signatures.
		/// </summary>
		static Delegate cb_clearCache_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetClearCache_Ljava_lang_String_Handler ()
		{
			if (cb_clearCache_Ljava_lang_String_ == null)
				cb_clearCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearCache_Ljava_lang_String_);
			return cb_clearCache_Ljava_lang_String_;
		}

		/// <summary>
		/// native_uri is a JNI string handle owned by the Java caller; it is read but never deleted
		/// here.
		/// </summary>
		static void n_ClearCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string without taking ownership of
			// the reference.
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			// The one-string ClearCache overload is chosen, so a subclass override of
			// ClearCache(string) receives Java calls to clearCache(String).
			__this.ClearCache (uri);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='clearCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearCache", "(Ljava/lang/String;)V", "GetClearCache_Ljava_lang_String_Handler")]
		public virtual unsafe void ClearCache (string uri)
		{
			// Shares the name clearCache with the parameterless method; only (Ljava/lang/String;)
			// tells the two overloads apart.
			const string __id = "clearCache.(Ljava/lang/String;)V";
			// The uri becomes a Java string local reference owned by this method.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The only argument is the string handle.
				__args [0] = new JniArgumentValue (native_uri);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted after the call whether or not it threw, so repeated calls do not pile up
				// local references.
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to the parameterless clearDiskCache.
		/// </summary>
		static Delegate cb_clearDiskCache;
#pragma warning disable 0169
		static Delegate GetClearDiskCacheHandler ()
		{
			if (cb_clearDiskCache == null)
				cb_clearDiskCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearDiskCache);
			return cb_clearDiskCache;
		}

		/// <summary>
		/// Forwards to the managed parameterless ClearDiskCache.
		/// </summary>
		static void n_ClearDiskCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearDiskCache ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='clearDiskCache' and count(parameter)=0]"
		[Register ("clearDiskCache", "()V", "GetClearDiskCacheHandler")]
		public virtual unsafe void ClearDiskCache ()
		{
			// No arguments and no result.
			const string __id = "clearDiskCache.()V";
			
			try {
				// Invoked with a null argument list because the Java method takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for clearDiskCache(String), separate from the parameterless variant.
		/// </summary>
		static Delegate cb_clearDiskCache_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetClearDiskCache_Ljava_lang_String_Handler ()
		{
			if (cb_clearDiskCache_Ljava_lang_String_ == null)
				cb_clearDiskCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearDiskCache_Ljava_lang_String_);
			return cb_clearDiskCache_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the uri as a JNI string handle that the Java caller still owns.
		/// </summary>
		static void n_ClearDiskCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one before handing it to the virtual method.
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			// A subclass override of ClearDiskCache(string) is what runs here when one exists.
			__this.ClearDiskCache (uri);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='clearDiskCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearDiskCache", "(Ljava/lang/String;)V", "GetClearDiskCache_Ljava_lang_String_Handler")]
		public virtual unsafe void ClearDiskCache (string uri)
		{
			// Same Java method name as the parameterless call; the String parameter selects this
			// overload.
			const string __id = "clearDiskCache.(Ljava/lang/String;)V";
			// A new Java string local reference that the finally below releases.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uri);
				// The string handle is the single argument of the void Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the uri string on success and on exception alike.
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless clearMemoryCache callback.
		/// </summary>
		static Delegate cb_clearMemoryCache;
#pragma warning disable 0169
		static Delegate GetClearMemoryCacheHandler ()
		{
			if (cb_clearMemoryCache == null)
				cb_clearMemoryCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearMemoryCache);
			return cb_clearMemoryCache;
		}

		/// <summary>
		/// Hands a Java clearMemoryCache() call to the managed method of the same shape.
		/// </summary>
		static void n_ClearMemoryCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearMemoryCache ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='clearMemoryCache' and count(parameter)=0]"
		[Register ("clearMemoryCache", "()V", "GetClearMemoryCacheHandler")]
		public virtual unsafe void ClearMemoryCache ()
		{
			// No parameters and a void result, like the other parameterless clear calls.
			const string __id = "clearMemoryCache.()V";
			
			try {
				// A null argument pointer, since nothing is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for clearMemoryCache(String).
		/// </summary>
		static Delegate cb_clearMemoryCache_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetClearMemoryCache_Ljava_lang_String_Handler ()
		{
			if (cb_clearMemoryCache_Ljava_lang_String_ == null)
				cb_clearMemoryCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearMemoryCache_Ljava_lang_String_);
			return cb_clearMemoryCache_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the one-string overload; the string handle is borrowed, not owned.
		/// </summary>
		static void n_ClearMemoryCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			// Runs the managed ClearMemoryCache(string) with the copied uri.
			__this.ClearMemoryCache (uri);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='clearMemoryCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearMemoryCache", "(Ljava/lang/String;)V", "GetClearMemoryCache_Ljava_lang_String_Handler")]
		public virtual unsafe void ClearMemoryCache (string uri)
		{
			// The (Ljava/lang/String;) parameter list picks this overload over the parameterless
			// one.
			const string __id = "clearMemoryCache.(Ljava/lang/String;)V";
			// Owned local reference for the uri; the finally deletes it.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uri);
				// Invokes the Java method with the uri as its only argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed on every exit path.
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		/// <summary>
		/// Delegate cache for closeCache callbacks.
		/// </summary>
		static Delegate cb_closeCache;
#pragma warning disable 0169
		static Delegate GetCloseCacheHandler ()
		{
			if (cb_closeCache == null)
				cb_closeCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseCache);
			return cb_closeCache;
		}

		/// <summary>
		/// Passes a Java closeCache() call to the managed CloseCache.
		/// </summary>
		static void n_CloseCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseCache ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='closeCache' and count(parameter)=0]"
		[Register ("closeCache", "()V", "GetCloseCacheHandler")]
		public virtual unsafe void CloseCache ()
		{
			// No arguments and no result.
			const string __id = "closeCache.()V";
			
			try {
				// Forwards to Java closeCache() and returns once it finishes.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configDefaultAutoRotation(boolean); the Z in the name stands for the
		/// boolean parameter.
		/// </summary>
		static Delegate cb_configDefaultAutoRotation_Z;
#pragma warning disable 0169
		static Delegate GetConfigDefaultAutoRotation_ZHandler ()
		{
			if (cb_configDefaultAutoRotation_Z == null)
				cb_configDefaultAutoRotation_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ConfigDefaultAutoRotation_Z);
			return cb_configDefaultAutoRotation_Z;
		}

		/// <summary>
		/// Unlike the void callbacks, this one must hand an object back to Java, the BitmapUtils
		/// the managed method returns.
		/// </summary>
		static IntPtr n_ConfigDefaultAutoRotation_Z (IntPtr jnienv, IntPtr native__this, bool autoRotation)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned wrapper's object,
			// which JNI releases once this native call returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultAutoRotation (autoRotation));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultAutoRotation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("configDefaultAutoRotation", "(Z)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultAutoRotation_ZHandler")]
		public virtual unsafe Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultAutoRotation (bool autoRotation)
		{
			// A boolean argument and a BitmapUtils result, so the return is wrapped rather than
			// discarded.
			const string __id = "configDefaultAutoRotation.(Z)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The C# bool is sent as a Java boolean.
				__args [0] = new JniArgumentValue (autoRotation);
				// TransferLocalRef lets the wrapper take over the reference that Java returns. If
				// Java returns this same object, GetObject finds the existing wrapper instead of
				// making a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configDefaultBitmapConfig, keyed by the Bitmap.Config parameter type.
		/// </summary>
		static Delegate cb_configDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_;
#pragma warning disable 0169
		static Delegate GetConfigDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_Handler ()
		{
			if (cb_configDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_ == null)
				cb_configDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_);
			return cb_configDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_;
		}

		/// <summary>
		/// Converts both handles to managed wrappers before calling the override, then returns the
		/// result as a local reference for Java.
		/// </summary>
		static IntPtr n_ConfigDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Bitmap.Config is a Java enum; the wrapper for the passed constant is fetched without
			// taking its reference.
			global::Android.Graphics.Bitmap.Config config = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_config, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultBitmapConfig (config));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultBitmapConfig' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap.Config']]"
		[Register ("configDefaultBitmapConfig", "(Landroid/graphics/Bitmap$Config;)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultBitmapConfig_Landroid_graphics_Bitmap_Config_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultBitmapConfig (global::Android.Graphics.Bitmap.Config config)
		{
			// Bitmap$Config is the JNI spelling of the nested Java type Bitmap.Config.
			const string __id = "configDefaultBitmapConfig.(Landroid/graphics/Bitmap$Config;)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent as a null Java reference; the cast to Java.Lang.Object is
				// only there to reach Handle.
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the config wrapper reachable until the Java call has used its handle.
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Delegate cache for configDefaultBitmapMaxSize with a BitmapSize object; the two-int
		/// overload keeps its own cache.
		/// </summary>
		static Delegate cb_configDefaultBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_;
#pragma warning disable 0169
		static Delegate GetConfigDefaultBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_Handler ()
		{
			if (cb_configDefaultBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_ == null)
				cb_configDefaultBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigDefaultBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_);
			return cb_configDefaultBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_;
		}

		/// <summary>
		/// Receives the BitmapSize as a borrowed handle and hands its wrapper to the managed
		/// method.
		/// </summary>
		static IntPtr n_ConfigDefaultBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_maxSize)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java BitmapSize without taking ownership of the caller's reference.
			global::Com.Pelrilix.Xutils.Bitmap.Core.BitmapSize maxSize = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Core.BitmapSize> (native_maxSize, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultBitmapMaxSize (maxSize));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultBitmapMaxSize' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.bitmap.core.BitmapSize']]"
		[Register ("configDefaultBitmapMaxSize", "(Lcom/pelrilix/xutils/bitmap/core/BitmapSize;)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultBitmapMaxSize (global::Com.Pelrilix.Xutils.Bitmap.Core.BitmapSize maxSize)
		{
			// The object-parameter form of configDefaultBitmapMaxSize; the signature, not the
			// name, separates it from the (II) form.
			const string __id = "configDefaultBitmapMaxSize.(Lcom/pelrilix/xutils/bitmap/core/BitmapSize;)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// BitmapSize exposes Handle directly, so no cast is needed; null becomes a null
				// reference.
				__args [0] = new JniArgumentValue (maxSize == null ? IntPtr.Zero : maxSize.Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps maxSize alive across the call.
				GC.KeepAlive (maxSize);
			}
		}

		/// <summary>
		/// Delegate cache for the two-int form of configDefaultBitmapMaxSize.
		/// </summary>
		static Delegate cb_configDefaultBitmapMaxSize_II;
#pragma warning disable 0169
		static Delegate GetConfigDefaultBitmapMaxSize_IIHandler ()
		{
			if (cb_configDefaultBitmapMaxSize_II == null)
				cb_configDefaultBitmapMaxSize_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ConfigDefaultBitmapMaxSize_II);
			return cb_configDefaultBitmapMaxSize_II;
		}

		/// <summary>
		/// Both ints arrive by value and are passed on in the same order, width first.
		/// </summary>
		static IntPtr n_ConfigDefaultBitmapMaxSize_II (IntPtr jnienv, IntPtr native__this, int maxWidth, int maxHeight)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultBitmapMaxSize (maxWidth, maxHeight));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultBitmapMaxSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("configDefaultBitmapMaxSize", "(II)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultBitmapMaxSize_IIHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultBitmapMaxSize (int maxWidth, int maxHeight)
		{
			// (II) means two ints: width, then height.
			const string __id = "configDefaultBitmapMaxSize.(II)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// ConfigDefaultBitmapMaxSize(800, 600) puts 800 here as maxWidth and 600 in the
				// next slot as maxHeight. Both are ints, so swapped arguments are not caught by
				// the compiler.
				__args [0] = new JniArgumentValue (maxWidth);
				// Height goes in the second slot, matching the Java parameter order.
				__args [1] = new JniArgumentValue (maxHeight);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configDefaultCacheExpiry(long); J is the JNI code for long.
		/// </summary>
		static Delegate cb_configDefaultCacheExpiry_J;
#pragma warning disable 0169
		static Delegate GetConfigDefaultCacheExpiry_JHandler ()
		{
			if (cb_configDefaultCacheExpiry_J == null)
				cb_configDefaultCacheExpiry_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_ConfigDefaultCacheExpiry_J);
			return cb_configDefaultCacheExpiry_J;
		}

		/// <summary>
		/// The 64-bit value arrives by value from Java and goes to the virtual managed method
		/// unchanged.
		/// </summary>
		static IntPtr n_ConfigDefaultCacheExpiry_J (IntPtr jnienv, IntPtr native__this, long defaultExpiry)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultCacheExpiry (defaultExpiry));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultCacheExpiry' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("configDefaultCacheExpiry", "(J)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultCacheExpiry_JHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultCacheExpiry (long defaultExpiry)
		{
			// A single long parameter and a BitmapUtils result.
			const string __id = "configDefaultCacheExpiry.(J)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An int argument such as 60000 widens to long in C# and still reaches this J
				// overload.
				__args [0] = new JniArgumentValue (defaultExpiry);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configDefaultConnectTimeout(int).
		/// </summary>
		static Delegate cb_configDefaultConnectTimeout_I;
#pragma warning disable 0169
		static Delegate GetConfigDefaultConnectTimeout_IHandler ()
		{
			if (cb_configDefaultConnectTimeout_I == null)
				cb_configDefaultConnectTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ConfigDefaultConnectTimeout_I);
			return cb_configDefaultConnectTimeout_I;
		}

		/// <summary>
		/// Forwards the int timeout from Java to the managed method and returns its BitmapUtils as
		/// a new local reference.
		/// </summary>
		static IntPtr n_ConfigDefaultConnectTimeout_I (IntPtr jnienv, IntPtr native__this, int connectTimeout)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultConnectTimeout (connectTimeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultConnectTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("configDefaultConnectTimeout", "(I)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultConnectTimeout_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultConnectTimeout (int connectTimeout)
		{
			// One int parameter and a BitmapUtils result.
			const string __id = "configDefaultConnectTimeout.(I)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The timeout goes by value as a Java int.
				__args [0] = new JniArgumentValue (connectTimeout);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configDefaultDisplayConfig.
		/// </summary>
		static Delegate cb_configDefaultDisplayConfig_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_;
#pragma warning disable 0169
		static Delegate GetConfigDefaultDisplayConfig_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Handler ()
		{
			if (cb_configDefaultDisplayConfig_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ == null)
				cb_configDefaultDisplayConfig_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigDefaultDisplayConfig_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_);
			return cb_configDefaultDisplayConfig_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_;
		}

		/// <summary>
		/// Wraps the incoming BitmapDisplayConfig handle before calling the managed override.
		/// </summary>
		static IntPtr n_ConfigDefaultDisplayConfig_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_displayConfig)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller keeps ownership of the config reference.
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig displayConfig = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (native_displayConfig, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultDisplayConfig (displayConfig));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultDisplayConfig' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.bitmap.BitmapDisplayConfig']]"
		[Register ("configDefaultDisplayConfig", "(Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultDisplayConfig_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultDisplayConfig (global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig displayConfig)
		{
			// A BitmapDisplayConfig argument and a BitmapUtils result.
			const string __id = "configDefaultDisplayConfig.(Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// BitmapDisplayConfig exposes Handle directly; a null config becomes a null
				// reference.
				__args [0] = new JniArgumentValue (displayConfig == null ? IntPtr.Zero : displayConfig.Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the config wrapper alive until the call ends.
				GC.KeepAlive (displayConfig);
			}
		}

		/// <summary>
		/// Delegate cache for configDefaultImageLoadAnimation.
		/// </summary>
		static Delegate cb_configDefaultImageLoadAnimation_Landroid_view_animation_Animation_;
#pragma warning disable 0169
		static Delegate GetConfigDefaultImageLoadAnimation_Landroid_view_animation_Animation_Handler ()
		{
			if (cb_configDefaultImageLoadAnimation_Landroid_view_animation_Animation_ == null)
				cb_configDefaultImageLoadAnimation_Landroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigDefaultImageLoadAnimation_Landroid_view_animation_Animation_);
			return cb_configDefaultImageLoadAnimation_Landroid_view_animation_Animation_;
		}

		/// <summary>
		/// Wraps the Animation handle and passes it to the managed method.
		/// </summary>
		static IntPtr n_ConfigDefaultImageLoadAnimation_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animation)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference; the wrapper does not delete it.
			global::Android.Views.Animations.Animation animation = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_animation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultImageLoadAnimation (animation));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultImageLoadAnimation' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']]"
		[Register ("configDefaultImageLoadAnimation", "(Landroid/view/animation/Animation;)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultImageLoadAnimation_Landroid_view_animation_Animation_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultImageLoadAnimation (global::Android.Views.Animations.Animation animation)
		{
			// One android.view.animation.Animation argument and a BitmapUtils result.
			const string __id = "configDefaultImageLoadAnimation.(Landroid/view/animation/Animation;)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null animation is sent as a null reference; the cast to Java.Lang.Object gives
				// access to Handle.
				__args [0] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The animation wrapper stays reachable until Java returns.
				GC.KeepAlive (animation);
			}
		}

		/// <summary>
		/// Delegate cache for the Bitmap form of configDefaultLoadFailedImage; the Drawable and int
		/// forms each keep their own.
		/// </summary>
		static Delegate cb_configDefaultLoadFailedImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetConfigDefaultLoadFailedImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_configDefaultLoadFailedImage_Landroid_graphics_Bitmap_ == null)
				cb_configDefaultLoadFailedImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigDefaultLoadFailedImage_Landroid_graphics_Bitmap_);
			return cb_configDefaultLoadFailedImage_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java entry for the Bitmap overload; the bitmap handle is wrapped and passed on.
		/// </summary>
		static IntPtr n_ConfigDefaultLoadFailedImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java bitmap without owning the reference.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultLoadFailedImage (bitmap));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultLoadFailedImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("configDefaultLoadFailedImage", "(Landroid/graphics/Bitmap;)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultLoadFailedImage_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultLoadFailedImage (global::Android.Graphics.Bitmap bitmap)
		{
			// One of three configDefaultLoadFailedImage overloads.
			// ConfigDefaultLoadFailedImage(null) does not compile in C# because null fits both the
			// Bitmap and the Drawable overload, so a cast such as (Bitmap)null picks this one.
			const string __id = "configDefaultLoadFailedImage.(Landroid/graphics/Bitmap;)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap is sent as a null Java reference.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bitmap wrapper reachable during the call.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Delegate cache for the Drawable form of configDefaultLoadFailedImage.
		/// </summary>
		static Delegate cb_configDefaultLoadFailedImage_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetConfigDefaultLoadFailedImage_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_configDefaultLoadFailedImage_Landroid_graphics_drawable_Drawable_ == null)
				cb_configDefaultLoadFailedImage_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigDefaultLoadFailedImage_Landroid_graphics_drawable_Drawable_);
			return cb_configDefaultLoadFailedImage_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Java entry for the Drawable overload.
		/// </summary>
		static IntPtr n_ConfigDefaultLoadFailedImage_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed Drawable reference, wrapped for the managed call.
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultLoadFailedImage (drawable));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultLoadFailedImage' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("configDefaultLoadFailedImage", "(Landroid/graphics/drawable/Drawable;)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultLoadFailedImage_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultLoadFailedImage (global::Android.Graphics.Drawables.Drawable drawable)
		{
			// The Drawable parameter separates this from the Bitmap and int forms of the same Java
			// method.
			const string __id = "configDefaultLoadFailedImage.(Landroid/graphics/drawable/Drawable;)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null Java reference, as in the Bitmap form.
				__args [0] = new JniArgumentValue (drawable == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the drawable wrapper reachable during the call.
				GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// Delegate cache for the int form of configDefaultLoadFailedImage.
		/// </summary>
		static Delegate cb_configDefaultLoadFailedImage_I;
#pragma warning disable 0169
		static Delegate GetConfigDefaultLoadFailedImage_IHandler ()
		{
			if (cb_configDefaultLoadFailedImage_I == null)
				cb_configDefaultLoadFailedImage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ConfigDefaultLoadFailedImage_I);
			return cb_configDefaultLoadFailedImage_I;
		}

		/// <summary>
		/// The resource id arrives as a plain int, so no object wrapping is needed.
		/// </summary>
		static IntPtr n_ConfigDefaultLoadFailedImage_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultLoadFailedImage (resId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultLoadFailedImage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("configDefaultLoadFailedImage", "(I)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultLoadFailedImage_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultLoadFailedImage (int resId)
		{
			// An int parameter, so an int literal in C# always picks this overload over the Bitmap
			// and Drawable ones.
			const string __id = "configDefaultLoadFailedImage.(I)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The resource id is passed by value.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Bitmap form of configDefaultLoadingImage.
		/// </summary>
		static Delegate cb_configDefaultLoadingImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetConfigDefaultLoadingImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_configDefaultLoadingImage_Landroid_graphics_Bitmap_ == null)
				cb_configDefaultLoadingImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigDefaultLoadingImage_Landroid_graphics_Bitmap_);
			return cb_configDefaultLoadingImage_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java entry for the Bitmap overload of configDefaultLoadingImage.
		/// </summary>
		static IntPtr n_ConfigDefaultLoadingImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed bitmap reference.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultLoadingImage (bitmap));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultLoadingImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("configDefaultLoadingImage", "(Landroid/graphics/Bitmap;)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultLoadingImage_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultLoadingImage (global::Android.Graphics.Bitmap bitmap)
		{
			// Like configDefaultLoadFailedImage, this comes in Bitmap, Drawable and int forms, and
			// a bare null argument is ambiguous between the first two in C#.
			const string __id = "configDefaultLoadingImage.(Landroid/graphics/Bitmap;)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null Java reference.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bitmap wrapper alive across the call.
				GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Delegate cache for the Drawable form of configDefaultLoadingImage.
		/// </summary>
		static Delegate cb_configDefaultLoadingImage_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetConfigDefaultLoadingImage_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_configDefaultLoadingImage_Landroid_graphics_drawable_Drawable_ == null)
				cb_configDefaultLoadingImage_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigDefaultLoadingImage_Landroid_graphics_drawable_Drawable_);
			return cb_configDefaultLoadingImage_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Java entry for the Drawable overload.
		/// </summary>
		static IntPtr n_ConfigDefaultLoadingImage_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed Drawable reference wrapped for the managed method.
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultLoadingImage (drawable));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultLoadingImage' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("configDefaultLoadingImage", "(Landroid/graphics/drawable/Drawable;)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultLoadingImage_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultLoadingImage (global::Android.Graphics.Drawables.Drawable drawable)
		{
			// The Drawable signature picks this overload.
			const string __id = "configDefaultLoadingImage.(Landroid/graphics/drawable/Drawable;)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null drawable is passed as a null Java reference.
				__args [0] = new JniArgumentValue (drawable == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the drawable wrapper reachable during the call.
				GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// Delegate cache for the int form of configDefaultLoadingImage.
		/// </summary>
		static Delegate cb_configDefaultLoadingImage_I;
#pragma warning disable 0169
		static Delegate GetConfigDefaultLoadingImage_IHandler ()
		{
			if (cb_configDefaultLoadingImage_I == null)
				cb_configDefaultLoadingImage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ConfigDefaultLoadingImage_I);
			return cb_configDefaultLoadingImage_I;
		}

		/// <summary>
		/// Passes the int resource id straight through to the managed method.
		/// </summary>
		static IntPtr n_ConfigDefaultLoadingImage_I (IntPtr jnienv, IntPtr native__this, int resId)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultLoadingImage (resId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultLoadingImage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("configDefaultLoadingImage", "(I)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultLoadingImage_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultLoadingImage (int resId)
		{
			// An int parameter returning BitmapUtils.
			const string __id = "configDefaultLoadingImage.(I)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The id is passed by value.
				__args [0] = new JniArgumentValue (resId);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configDefaultReadTimeout(int).
		/// </summary>
		static Delegate cb_configDefaultReadTimeout_I;
#pragma warning disable 0169
		static Delegate GetConfigDefaultReadTimeout_IHandler ()
		{
			if (cb_configDefaultReadTimeout_I == null)
				cb_configDefaultReadTimeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ConfigDefaultReadTimeout_I);
			return cb_configDefaultReadTimeout_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed method and returns the result as a local
		/// reference.
		/// </summary>
		static IntPtr n_ConfigDefaultReadTimeout_I (IntPtr jnienv, IntPtr native__this, int readTimeout)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultReadTimeout (readTimeout));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultReadTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("configDefaultReadTimeout", "(I)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultReadTimeout_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultReadTimeout (int readTimeout)
		{
			// One int parameter and a BitmapUtils result, parallel to the connect timeout call.
			const string __id = "configDefaultReadTimeout.(I)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The read timeout goes by value as a Java int.
				__args [0] = new JniArgumentValue (readTimeout);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configDefaultShowOriginal(boolean).
		/// </summary>
		static Delegate cb_configDefaultShowOriginal_Z;
#pragma warning disable 0169
		static Delegate GetConfigDefaultShowOriginal_ZHandler ()
		{
			if (cb_configDefaultShowOriginal_Z == null)
				cb_configDefaultShowOriginal_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ConfigDefaultShowOriginal_Z);
			return cb_configDefaultShowOriginal_Z;
		}

		/// <summary>
		/// The boolean arrives by value and is passed on unchanged.
		/// </summary>
		static IntPtr n_ConfigDefaultShowOriginal_Z (IntPtr jnienv, IntPtr native__this, bool showOriginal)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDefaultShowOriginal (showOriginal));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDefaultShowOriginal' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("configDefaultShowOriginal", "(Z)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDefaultShowOriginal_ZHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDefaultShowOriginal (bool showOriginal)
		{
			// A boolean parameter and a BitmapUtils result.
			const string __id = "configDefaultShowOriginal.(Z)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The C# bool becomes a Java boolean.
				__args [0] = new JniArgumentValue (showOriginal);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configDiskCacheEnabled(boolean).
		/// </summary>
		static Delegate cb_configDiskCacheEnabled_Z;
#pragma warning disable 0169
		static Delegate GetConfigDiskCacheEnabled_ZHandler ()
		{
			if (cb_configDiskCacheEnabled_Z == null)
				cb_configDiskCacheEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ConfigDiskCacheEnabled_Z);
			return cb_configDiskCacheEnabled_Z;
		}

		/// <summary>
		/// Routes the Java boolean to the managed ConfigDiskCacheEnabled.
		/// </summary>
		static IntPtr n_ConfigDiskCacheEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDiskCacheEnabled (enabled));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDiskCacheEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("configDiskCacheEnabled", "(Z)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDiskCacheEnabled_ZHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDiskCacheEnabled (bool enabled)
		{
			// A boolean parameter and a BitmapUtils result.
			const string __id = "configDiskCacheEnabled.(Z)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// true or false is sent as a Java boolean.
				__args [0] = new JniArgumentValue (enabled);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configDiskCacheFileNameGenerator.
		/// </summary>
		static Delegate cb_configDiskCacheFileNameGenerator_Lcom_pelrilix_xutils_cache_FileNameGenerator_;
#pragma warning disable 0169
		static Delegate GetConfigDiskCacheFileNameGenerator_Lcom_pelrilix_xutils_cache_FileNameGenerator_Handler ()
		{
			if (cb_configDiskCacheFileNameGenerator_Lcom_pelrilix_xutils_cache_FileNameGenerator_ == null)
				cb_configDiskCacheFileNameGenerator_Lcom_pelrilix_xutils_cache_FileNameGenerator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigDiskCacheFileNameGenerator_Lcom_pelrilix_xutils_cache_FileNameGenerator_);
			return cb_configDiskCacheFileNameGenerator_Lcom_pelrilix_xutils_cache_FileNameGenerator_;
		}

		/// <summary>
		/// Wraps the incoming handle as the IFileNameGenerator interface for the managed method.
		/// </summary>
		static IntPtr n_ConfigDiskCacheFileNameGenerator_Lcom_pelrilix_xutils_cache_FileNameGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileNameGenerator)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference; the interface wrapper does not own it.
			global::Com.Pelrilix.Xutils.Cache.IFileNameGenerator fileNameGenerator = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Cache.IFileNameGenerator> (native_fileNameGenerator, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDiskCacheFileNameGenerator (fileNameGenerator));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDiskCacheFileNameGenerator' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.cache.FileNameGenerator']]"
		[Register ("configDiskCacheFileNameGenerator", "(Lcom/pelrilix/xutils/cache/FileNameGenerator;)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDiskCacheFileNameGenerator_Lcom_pelrilix_xutils_cache_FileNameGenerator_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDiskCacheFileNameGenerator (global::Com.Pelrilix.Xutils.Cache.IFileNameGenerator fileNameGenerator)
		{
			// Takes the Java interface type FileNameGenerator and returns BitmapUtils.
			const string __id = "configDiskCacheFileNameGenerator.(Lcom/pelrilix/xutils/cache/FileNameGenerator;)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IFileNameGenerator is an interface, so it is cast to Java.Lang.Object to reach
				// Handle. An implementation that is not a Java.Lang.Object makes this cast throw
				// InvalidCastException before any Java call is made.
				__args [0] = new JniArgumentValue (fileNameGenerator == null ? IntPtr.Zero : ((global::Java.Lang.Object) fileNameGenerator).Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the generator reachable until Java returns.
				GC.KeepAlive (fileNameGenerator);
			}
		}

		/// <summary>
		/// Delegate cache for configDownloader.
		/// </summary>
		static Delegate cb_configDownloader_Lcom_pelrilix_xutils_bitmap_download_Downloader_;
#pragma warning disable 0169
		static Delegate GetConfigDownloader_Lcom_pelrilix_xutils_bitmap_download_Downloader_Handler ()
		{
			if (cb_configDownloader_Lcom_pelrilix_xutils_bitmap_download_Downloader_ == null)
				cb_configDownloader_Lcom_pelrilix_xutils_bitmap_download_Downloader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigDownloader_Lcom_pelrilix_xutils_bitmap_download_Downloader_);
			return cb_configDownloader_Lcom_pelrilix_xutils_bitmap_download_Downloader_;
		}

		/// <summary>
		/// Wraps the Downloader handle and calls the managed method.
		/// </summary>
		static IntPtr n_ConfigDownloader_Lcom_pelrilix_xutils_bitmap_download_Downloader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_downloader)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Downloader is a class wrapper, fetched without taking the caller's reference.
			global::Com.Pelrilix.Xutils.Bitmap.Download.Downloader downloader = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Download.Downloader> (native_downloader, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigDownloader (downloader));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configDownloader' and count(parameter)=1 and parameter[1][@type='com.pelrilix.xutils.bitmap.download.Downloader']]"
		[Register ("configDownloader", "(Lcom/pelrilix/xutils/bitmap/download/Downloader;)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigDownloader_Lcom_pelrilix_xutils_bitmap_download_Downloader_Handler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigDownloader (global::Com.Pelrilix.Xutils.Bitmap.Download.Downloader downloader)
		{
			// One Downloader argument and a BitmapUtils result.
			const string __id = "configDownloader.(Lcom/pelrilix/xutils/bitmap/download/Downloader;)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Downloader exposes Handle directly, so unlike the interface case no cast is
				// needed.
				__args [0] = new JniArgumentValue (downloader == null ? IntPtr.Zero : downloader.Handle);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the downloader wrapper alive during the call.
				GC.KeepAlive (downloader);
			}
		}

		/// <summary>
		/// Delegate cache for configMemoryCacheEnabled(boolean).
		/// </summary>
		static Delegate cb_configMemoryCacheEnabled_Z;
#pragma warning disable 0169
		static Delegate GetConfigMemoryCacheEnabled_ZHandler ()
		{
			if (cb_configMemoryCacheEnabled_Z == null)
				cb_configMemoryCacheEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ConfigMemoryCacheEnabled_Z);
			return cb_configMemoryCacheEnabled_Z;
		}

		/// <summary>
		/// Routes the Java boolean to the managed ConfigMemoryCacheEnabled.
		/// </summary>
		static IntPtr n_ConfigMemoryCacheEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigMemoryCacheEnabled (enabled));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configMemoryCacheEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("configMemoryCacheEnabled", "(Z)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigMemoryCacheEnabled_ZHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigMemoryCacheEnabled (bool enabled)
		{
			// A boolean parameter and a BitmapUtils result, the memory counterpart of
			// configDiskCacheEnabled.
			const string __id = "configMemoryCacheEnabled.(Z)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed by value.
				__args [0] = new JniArgumentValue (enabled);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configThreadPoolSize(int).
		/// </summary>
		static Delegate cb_configThreadPoolSize_I;
#pragma warning disable 0169
		static Delegate GetConfigThreadPoolSize_IHandler ()
		{
			if (cb_configThreadPoolSize_I == null)
				cb_configThreadPoolSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ConfigThreadPoolSize_I);
			return cb_configThreadPoolSize_I;
		}

		/// <summary>
		/// Forwards the int from Java and returns the managed result to Java.
		/// </summary>
		static IntPtr n_ConfigThreadPoolSize_I (IntPtr jnienv, IntPtr native__this, int threadPoolSize)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConfigThreadPoolSize (threadPoolSize));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='configThreadPoolSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("configThreadPoolSize", "(I)Lcom/pelrilix/xutils/BitmapUtils;", "GetConfigThreadPoolSize_IHandler")]
		public virtual unsafe global::Com.Pelrilix.Xutils.BitmapUtils ConfigThreadPoolSize (int threadPoolSize)
		{
			// One int parameter and a BitmapUtils result.
			const string __id = "configThreadPoolSize.(I)Lcom/pelrilix/xutils/BitmapUtils;";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The pool size goes by value; the Java method decides how to treat zero or
				// negative values.
				__args [0] = new JniArgumentValue (threadPoolSize);
				return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument display callback.
		/// </summary>
		static Delegate cb_display_Landroid_view_View_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDisplay_Landroid_view_View_Ljava_lang_String_Handler ()
		{
			if (cb_display_Landroid_view_View_Ljava_lang_String_ == null)
				cb_display_Landroid_view_View_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Display_Landroid_view_View_Ljava_lang_String_);
			return cb_display_Landroid_view_View_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for display(View, String); the container arrives as a plain handle and is
		/// wrapped as Java.Lang.Object.
		/// </summary>
		static void n_Display_Landroid_view_View_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container, IntPtr native_uri)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The container is wrapped as Java.Lang.Object, not View, because the C# parameter
			// type is that wider type.
			global::Java.Lang.Object container = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_container, JniHandleOwnership.DoNotTransfer);
			// Copies the Java uri string into a managed string.
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument managed Display, so a subclass override of that overload also
			// handles this Java call.
			__this.Display (container, uri);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='display' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='java.lang.String']]"
		[Register ("display", "(Landroid/view/View;Ljava/lang/String;)V", "GetDisplay_Landroid_view_View_Ljava_lang_String_Handler")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends android.view.View"})]
		public virtual unsafe void Display (global::Java.Lang.Object container, string uri)
		{
			// The Java method is generic over T extends View, which appears here as the erased
			// android/view/View type. Callers should therefore pass an Android View even though
			// the C# parameter is Java.Lang.Object.
			const string __id = "display.(Landroid/view/View;Ljava/lang/String;)V";
			// ToLocalJniHandle makes a new local reference to the container rather than borrowing
			// its Handle, which is why the finally deletes it.
			IntPtr native_container = JNIEnv.ToLocalJniHandle (container);
			// The uri becomes a Java string owned by this method.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_container);
				__args [1] = new JniArgumentValue (native_uri);
				// Passes the container and uri, in that order, to the void Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references made above are deleted here, after the call and on every
				// exit path.
				JNIEnv.DeleteLocalRef (native_container);
				JNIEnv.DeleteLocalRef (native_uri);
				// The container's own reference is separate from the deleted local one, so the
				// wrapper is kept alive as well.
				GC.KeepAlive (container);
			}
		}

		/// <summary>
		/// Delegate cache for display with a BitmapDisplayConfig.
		/// </summary>
		static Delegate cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_;
#pragma warning disable 0169
		static Delegate GetDisplay_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Handler ()
		{
			if (cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ == null)
				cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_);
			return cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_;
		}

		/// <summary>
		/// Java entry for display(View, String, BitmapDisplayConfig); every handle is borrowed from
		/// the Java caller.
		/// </summary>
		static void n_Display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container, IntPtr native_uri, IntPtr native_displayConfig)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object container = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_container, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			// The config is wrapped as BitmapDisplayConfig without taking ownership.
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig displayConfig = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (native_displayConfig, JniHandleOwnership.DoNotTransfer);
			// The three-argument managed Display receives the Java call.
			__this.Display (container, uri, displayConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='display' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.pelrilix.xutils.bitmap.BitmapDisplayConfig']]"
		[Register ("display", "(Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;)V", "GetDisplay_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Handler")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends android.view.View"})]
		public virtual unsafe void Display (global::Java.Lang.Object container, string uri, global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig displayConfig)
		{
			// Three parameters: View, String and BitmapDisplayConfig. Display(view, uri, null)
			// does not compile in C# because null fits both this overload and the
			// BitmapLoadCallBack one, so a cast such as (BitmapDisplayConfig)null is needed to
			// pick this one.
			const string __id = "display.(Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;)V";
			// New local reference to the container, freed in the finally.
			IntPtr native_container = JNIEnv.ToLocalJniHandle (container);
			// New local reference for the uri, freed in the finally.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_container);
				__args [1] = new JniArgumentValue (native_uri);
				// The config is passed by its existing handle, so it needs no local reference, and
				// null becomes a null Java reference.
				__args [2] = new JniArgumentValue (displayConfig == null ? IntPtr.Zero : displayConfig.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes both local references made before the try.
				JNIEnv.DeleteLocalRef (native_container);
				JNIEnv.DeleteLocalRef (native_uri);
				GC.KeepAlive (container);
				// The config has no local reference to delete, so only its wrapper is kept alive.
				GC.KeepAlive (displayConfig);
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument display callback.
		/// </summary>
		static Delegate cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_;
#pragma warning disable 0169
		static Delegate GetDisplay_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_Handler ()
		{
			if (cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_ == null)
				cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_);
			return cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_;
		}

		/// <summary>
		/// Java entry for display with both a config and a callback; each handle is wrapped before
		/// the managed call.
		/// </summary>
		static void n_Display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container, IntPtr native_uri, IntPtr native_displayConfig, IntPtr native_callBack)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object container = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_container, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig displayConfig = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (native_displayConfig, JniHandleOwnership.DoNotTransfer);
			// Wraps the BitmapLoadCallBack handle without owning it.
			global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			// The four-argument managed Display handles the Java call, passing the arguments in
			// the Java order.
			__this.Display (container, uri, displayConfig, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='display' and count(parameter)=4 and parameter[1][@type='T'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.pelrilix.xutils.bitmap.BitmapDisplayConfig'] and parameter[4][@type='com.pelrilix.xutils.bitmap.callback.BitmapLoadCallBack']]"
		[Register ("display", "(Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;Lcom/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack;)V", "GetDisplay_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_Handler")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends android.view.View"})]
		public virtual unsafe void Display (global::Java.Lang.Object container, string uri, global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig displayConfig, global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack callBack)
		{
			// The fullest display overload: View, String, BitmapDisplayConfig and
			// BitmapLoadCallBack, returning void.
			const string __id = "display.(Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;Lcom/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack;)V";
			// The container gets a new local reference, which the finally releases.
			IntPtr native_container = JNIEnv.ToLocalJniHandle (container);
			// The uri string is created here and deleted in the finally.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_container);
				__args [1] = new JniArgumentValue (native_uri);
				// The config handle is passed directly; null becomes a null reference.
				__args [2] = new JniArgumentValue (displayConfig == null ? IntPtr.Zero : displayConfig.Handle);
				// The callback handle is passed the same way; null becomes a null reference.
				__args [3] = new JniArgumentValue (callBack == null ? IntPtr.Zero : callBack.Handle);
				// Arguments go in the Java order: container, uri, config, callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the two local references owned by this method.
				JNIEnv.DeleteLocalRef (native_container);
				JNIEnv.DeleteLocalRef (native_uri);
				GC.KeepAlive (container);
				GC.KeepAlive (displayConfig);
				// The container, config and callback wrappers are all kept reachable until this
				// point.
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Delegate cache for display with a callback but no config.
		/// </summary>
		static Delegate cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_;
#pragma warning disable 0169
		static Delegate GetDisplay_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_Handler ()
		{
			if (cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_ == null)
				cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_);
			return cb_display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_;
		}

		/// <summary>
		/// Java entry for display(View, String, BitmapLoadCallBack).
		/// </summary>
		static void n_Display_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container, IntPtr native_uri, IntPtr native_callBack)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object container = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_container, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			// Wraps the callback handle without taking ownership.
			global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack callBack = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			// Calls the three-argument managed Display whose third parameter is a callback, not a
			// config.
			__this.Display (container, uri, callBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='display' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.pelrilix.xutils.bitmap.callback.BitmapLoadCallBack']]"
		[Register ("display", "(Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack;)V", "GetDisplay_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_callback_BitmapLoadCallBack_Handler")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends android.view.View"})]
		public virtual unsafe void Display (global::Java.Lang.Object container, string uri, global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack callBack)
		{
			// Same arity as the config overload but with a BitmapLoadCallBack third parameter.
			// Passing an expression typed as BitmapLoadCallBack picks this one, while a bare null
			// is ambiguous between the two.
			const string __id = "display.(Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack;)V";
			// New local reference for the container.
			IntPtr native_container = JNIEnv.ToLocalJniHandle (container);
			// New local reference for the uri.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_container);
				__args [1] = new JniArgumentValue (native_uri);
				// The callback is passed by its own handle; null becomes a null Java reference.
				__args [2] = new JniArgumentValue (callBack == null ? IntPtr.Zero : callBack.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees both local references even if the Java call threw.
				JNIEnv.DeleteLocalRef (native_container);
				JNIEnv.DeleteLocalRef (native_uri);
				GC.KeepAlive (container);
				// The container and callback wrappers stay reachable until the call is over.
				GC.KeepAlive (callBack);
			}
		}

		/// <summary>
		/// Delegate cache for flushCache callbacks.
		/// </summary>
		static Delegate cb_flushCache;
#pragma warning disable 0169
		static Delegate GetFlushCacheHandler ()
		{
			if (cb_flushCache == null)
				cb_flushCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushCache);
			return cb_flushCache;
		}

		/// <summary>
		/// Passes a Java flushCache() call to the managed FlushCache.
		/// </summary>
		static void n_FlushCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushCache ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='flushCache' and count(parameter)=0]"
		[Register ("flushCache", "()V", "GetFlushCacheHandler")]
		public virtual unsafe void FlushCache ()
		{
			// No parameters and no result.
			const string __id = "flushCache.()V";
			
			try {
				// Forwards to Java flushCache() with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getBitmapFileFromDiskCache(String).
		/// </summary>
		static Delegate cb_getBitmapFileFromDiskCache_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBitmapFileFromDiskCache_Ljava_lang_String_Handler ()
		{
			if (cb_getBitmapFileFromDiskCache_Ljava_lang_String_ == null)
				cb_getBitmapFileFromDiskCache_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmapFileFromDiskCache_Ljava_lang_String_);
			return cb_getBitmapFileFromDiskCache_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed result to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBitmapFileFromDiskCache_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed uri string into managed form.
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			// The java.io.File from the managed method is handed back as a local reference for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetBitmapFileFromDiskCache (uri));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='getBitmapFileFromDiskCache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBitmapFileFromDiskCache", "(Ljava/lang/String;)Ljava/io/File;", "GetGetBitmapFileFromDiskCache_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.File GetBitmapFileFromDiskCache (string uri)
		{
			// A String argument and a java.io.File result.
			const string __id = "getBitmapFileFromDiskCache.(Ljava/lang/String;)Ljava/io/File;";
			// An owned string reference for the uri.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uri);
				// TransferLocalRef gives the returned File's reference to the new wrapper; a null
				// Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The uri string is released after the result has been wrapped.
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		/// <summary>
		/// Delegate cache for getBitmapFromMemCache(String, BitmapDisplayConfig).
		/// </summary>
		static Delegate cb_getBitmapFromMemCache_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_;
#pragma warning disable 0169
		static Delegate GetGetBitmapFromMemCache_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Handler ()
		{
			if (cb_getBitmapFromMemCache_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ == null)
				cb_getBitmapFromMemCache_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmapFromMemCache_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_);
			return cb_getBitmapFromMemCache_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_;
		}

		/// <summary>
		/// Java entry with a uri and a config; both handles are borrowed.
		/// </summary>
		static IntPtr n_GetBitmapFromMemCache_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_config)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			// Wraps the config without taking the caller's reference.
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig config = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			// The Bitmap returned by the managed method goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetBitmapFromMemCache (uri, config));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='getBitmapFromMemCache' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.pelrilix.xutils.bitmap.BitmapDisplayConfig']]"
		[Register ("getBitmapFromMemCache", "(Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;)Landroid/graphics/Bitmap;", "GetGetBitmapFromMemCache_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBitmapFromMemCache (string uri, global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig config)
		{
			// A String and a BitmapDisplayConfig in, an android.graphics.Bitmap out.
			const string __id = "getBitmapFromMemCache.(Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;)Landroid/graphics/Bitmap;";
			// The uri becomes an owned string reference.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uri);
				// The config goes by its own handle; null becomes a null reference.
				__args [1] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				// Wraps the returned Bitmap, taking over its reference; a null result from Java
				// becomes null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the uri string and keeps the config wrapper alive until here.
				JNIEnv.DeleteLocalRef (native_uri);
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Delegate cache for pause callbacks.
		/// </summary>
		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Routes Java pause() to the managed Pause.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			// No parameters and no result.
			const string __id = "pause.()V";
			
			try {
				// Calls Java pause() with a null argument list.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for resume callbacks.
		/// </summary>
		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Routes Java resume() to the managed Resume.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			// No parameters and no result, the counterpart of pause.
			const string __id = "resume.()V";
			
			try {
				// Calls Java resume() with a null argument list.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for supportCancel callbacks.
		/// </summary>
		static Delegate cb_supportCancel;
#pragma warning disable 0169
		static Delegate GetSupportCancelHandler ()
		{
			if (cb_supportCancel == null)
				cb_supportCancel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportCancel);
			return cb_supportCancel;
		}

		/// <summary>
		/// Returns the managed SupportCancel result to Java as a boolean.
		/// </summary>
		static bool n_SupportCancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportCancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='supportCancel' and count(parameter)=0]"
		[Register ("supportCancel", "()Z", "GetSupportCancelHandler")]
		public virtual unsafe bool SupportCancel ()
		{
			// No parameters and a boolean result.
			const string __id = "supportCancel.()Z";
			
			try {
				// The JNI boolean from supportCancel() becomes the C# return value.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for supportPause callbacks.
		/// </summary>
		static Delegate cb_supportPause;
#pragma warning disable 0169
		static Delegate GetSupportPauseHandler ()
		{
			if (cb_supportPause == null)
				cb_supportPause = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportPause);
			return cb_supportPause;
		}

		/// <summary>
		/// Hands Java the bool from the virtual managed SupportPause.
		/// </summary>
		static bool n_SupportPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportPause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='supportPause' and count(parameter)=0]"
		[Register ("supportPause", "()Z", "GetSupportPauseHandler")]
		public virtual unsafe bool SupportPause ()
		{
			// No parameters and a boolean result.
			const string __id = "supportPause.()Z";
			
			try {
				// Returns Java supportPause() converted to bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for supportResume callbacks.
		/// </summary>
		static Delegate cb_supportResume;
#pragma warning disable 0169
		static Delegate GetSupportResumeHandler ()
		{
			if (cb_supportResume == null)
				cb_supportResume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportResume);
			return cb_supportResume;
		}

		/// <summary>
		/// Hands Java the bool from the virtual managed SupportResume.
		/// </summary>
		static bool n_SupportResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.BitmapUtils __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportResume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils']/method[@name='supportResume' and count(parameter)=0]"
		[Register ("supportResume", "()Z", "GetSupportResumeHandler")]
		public virtual unsafe bool SupportResume ()
		{
			// No parameters and a boolean result.
			const string __id = "supportResume.()Z";
			
			try {
				// Returns Java supportResume() converted to bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Wrapper for the Java inner class BitmapUtils$BitmapLoadTask, a PriorityAsyncTask whose
		/// Java type parameter T extends View. That parameter surfaces in C# as Java.Lang.Object
		/// wherever the container appears.
		/// </summary>
		[global::Android.Runtime.Register ("com/pelrilix/xutils/BitmapUtils$BitmapLoadTask", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"T extends android.view.View"})]
		public class BitmapLoadTask : global::Com.Pelrilix.Xutils.Task.PriorityAsyncTask {
			// Declared new to hide the base class's table, so lookups inside this class resolve
			// against BitmapUtils$BitmapLoadTask rather than PriorityAsyncTask.
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/BitmapUtils$BitmapLoadTask", typeof (BitmapLoadTask));

			// JNI class handle of the inner class, hiding the base class's class_ref.
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Supplies this class's member table to the Java.Lang.Object machinery.
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			// The Java class and managed type that the base class compares against to detect
			// managed subclasses of the task.
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Wraps an existing Java task object; the transfer value decides who owns the
			// reference, and no Java object is created.
			protected BitmapLoadTask (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils.BitmapLoadTask']/constructor[@name='BitmapUtils.BitmapLoadTask' and count(parameter)=5 and parameter[1][@type='com.pelrilix.xutils.BitmapUtils'] and parameter[2][@type='T'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.pelrilix.xutils.bitmap.BitmapDisplayConfig'] and parameter[5][@type='com.pelrilix.xutils.bitmap.callback.BitmapLoadCallBack']]"
			[Register (".ctor", "(Lcom/pelrilix/xutils/BitmapUtils;Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;Lcom/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack;)V", "")]
			public unsafe BitmapLoadTask (global::Com.Pelrilix.Xutils.BitmapUtils __self, global::Java.Lang.Object container, string uri, global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig config, global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack callBack) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built at run time because the inner class's Java constructor takes the outer
				// BitmapUtils as a hidden first parameter. For BitmapLoadTask itself this gives
				// (Lcom/pelrilix/xutils/BitmapUtils;Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;Lcom/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack;)V.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;Lcom/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack;)V";
				// Skips creation when the runtime is activating this wrapper for a Java object
				// that already exists.
				if (Handle != IntPtr.Zero)
					return;

				// New local reference to the container, which should be a View to match the Java
				// parameter type.
				IntPtr native_container = JNIEnv.ToLocalJniHandle (container);
				// New local reference for the uri string.
				IntPtr native_uri = JNIEnv.NewString (uri);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					// Slot 0 holds the outer BitmapUtils, which Java requires for an inner-class
					// instance; a null __self is sent as a null reference.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : __self.Handle);
					// Slots 1 to 4 follow the order of the Java constructor's declared parameters.
					__args [1] = new JniArgumentValue (native_container);
					__args [2] = new JniArgumentValue (native_uri);
					__args [3] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
					__args [4] = new JniArgumentValue (callBack == null ? IntPtr.Zero : callBack.Handle);
					// Starts creation with the runtime type, so a managed subclass of the task
					// gets its own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Takes ownership of the new reference before FinishCreateInstance runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction on the wrapper whose handle is now set.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				// Frees the two local references this constructor created.
				JNIEnv.DeleteLocalRef (native_container);
				JNIEnv.DeleteLocalRef (native_uri);
					// All four managed object arguments stay reachable until the Java constructor
					// has finished with their handles.
					GC.KeepAlive (__self);
					GC.KeepAlive (container);
					GC.KeepAlive (config);
					GC.KeepAlive (callBack);
				}
			}

			// Delegate cache for getTargetContainer callbacks.
			static Delegate cb_getTargetContainer;
#pragma warning disable 0169
			static Delegate GetGetTargetContainerHandler ()
			{
				if (cb_getTargetContainer == null)
					cb_getTargetContainer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetContainer);
				return cb_getTargetContainer;
			}

			// Returns the managed TargetContainer to Java as a new local reference.
			static IntPtr n_GetTargetContainer (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the task wrapper for the borrowed Java handle.
				global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TargetContainer);
			}
#pragma warning restore 0169

			// Reads the container view held by the Java task. The Java return type is View, but
			// the C# property is typed Java.Lang.Object to match the generic parameter.
			public virtual unsafe global::Java.Lang.Object TargetContainer {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils.BitmapLoadTask']/method[@name='getTargetContainer' and count(parameter)=0]"
				[Register ("getTargetContainer", "()Landroid/view/View;", "GetGetTargetContainerHandler")]
				get {
					// No arguments, returning android/view/View.
					const string __id = "getTargetContainer.()Landroid/view/View;";
					
					try {
						// Takes over the returned reference in a Java.Lang.Object wrapper; callers
						// needing a View must convert it themselves.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Delegate cache for doInBackground(Object...).
			static Delegate cb_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Object_ == null)
					cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
				return cb_doInBackground_arrayLjava_lang_Object_;
			}

			// Java entry for the background step. It copies the Java array into a managed one,
			// runs the managed DoInBackground, then copies any changes back to the Java array.
			static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray builds a managed array from the borrowed Java array without owning it.
				global::Java.Lang.Object[] @params = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native__params, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				// The managed result is converted to a local reference before the array copy-back,
				// so the return value is ready regardless of what the copy does.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (@params));
				// Copies back only for a non-null array, so element changes made by a managed
				// override are visible to Java afterwards.
				if (@params != null)
					global::Android.Runtime.JNIEnv.CopyArray (@params, native__params);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils.BitmapLoadTask']/method[@name='doInBackground' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
			[Register ("doInBackground", "([Ljava/lang/Object;)Landroid/graphics/Bitmap;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
			protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] @params)
			{
				// Declares an Object array parameter and an android.graphics.Bitmap result, even
				// though the C# override returns Java.Lang.Object.
				const string __id = "doInBackground.([Ljava/lang/Object;)Landroid/graphics/Bitmap;";
				// NewArray makes a Java Object[] holding the managed elements; this method owns
				// the resulting reference.
				IntPtr native__params = JNIEnv.NewArray (@params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native__params);
					// Wraps the result as a Bitmap to match the Java return type, taking over its
					// reference.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only a non-null managed array has a Java copy to sync and free.
					if (@params != null) {
						// Copies any changes the Java method made to the array back into the
						// managed array before the Java copy is deleted.
						global::Android.Runtime.JNIEnv.CopyArray (native__params, @params);
						JNIEnv.DeleteLocalRef (native__params);
					}
					// Keeps the managed array reachable until the copy-back is done.
					GC.KeepAlive (@params);
				}
			}

			// Delegate cache for onCancelled(Bitmap).
			static Delegate cb_onCancelled_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
			static Delegate GetOnCancelled_Landroid_graphics_Bitmap_Handler ()
			{
				if (cb_onCancelled_Landroid_graphics_Bitmap_ == null)
					cb_onCancelled_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancelled_Landroid_graphics_Bitmap_);
				return cb_onCancelled_Landroid_graphics_Bitmap_;
			}

			// Java entry for onCancelled; the bitmap handle is borrowed and may refer to no
			// bitmap.
			static void n_OnCancelled_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
			{
				global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the bitmap without taking ownership.
				global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
				// Runs the managed OnCancelled, which a subclass can override to react to a
				// cancelled load.
				__this.OnCancelled (bitmap);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils.BitmapLoadTask']/method[@name='onCancelled' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[Register ("onCancelled", "(Landroid/graphics/Bitmap;)V", "GetOnCancelled_Landroid_graphics_Bitmap_Handler")]
			protected virtual unsafe void OnCancelled (global::Android.Graphics.Bitmap bitmap)
			{
				// One Bitmap argument and no result.
				const string __id = "onCancelled.(Landroid/graphics/Bitmap;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null bitmap is sent as a null Java reference.
					__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the bitmap wrapper alive during the call.
					GC.KeepAlive (bitmap);
				}
			}

			// Delegate cache for onPostExecute(Bitmap).
			static Delegate cb_onPostExecute_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
			static Delegate GetOnPostExecute_Landroid_graphics_Bitmap_Handler ()
			{
				if (cb_onPostExecute_Landroid_graphics_Bitmap_ == null)
					cb_onPostExecute_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Landroid_graphics_Bitmap_);
				return cb_onPostExecute_Landroid_graphics_Bitmap_;
			}

			// Java entry for onPostExecute; the result bitmap is passed as a borrowed handle.
			static void n_OnPostExecute_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
			{
				global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the bitmap handle for the managed method.
				global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual managed OnPostExecute, so an override sees the loaded bitmap.
				__this.OnPostExecute (bitmap);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils.BitmapLoadTask']/method[@name='onPostExecute' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[Register ("onPostExecute", "(Landroid/graphics/Bitmap;)V", "GetOnPostExecute_Landroid_graphics_Bitmap_Handler")]
			protected virtual unsafe void OnPostExecute (global::Android.Graphics.Bitmap bitmap)
			{
				// One Bitmap argument and no result, the same shape as onCancelled.
				const string __id = "onPostExecute.(Landroid/graphics/Bitmap;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a null Java reference.
					__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the bitmap wrapper reachable until Java returns.
					GC.KeepAlive (bitmap);
				}
			}

			// Delegate cache for onProgressUpdate(Object...).
			static Delegate cb_onProgressUpdate_arrayLjava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetOnProgressUpdate_arrayLjava_lang_Object_Handler ()
			{
				if (cb_onProgressUpdate_arrayLjava_lang_Object_ == null)
					cb_onProgressUpdate_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgressUpdate_arrayLjava_lang_Object_);
				return cb_onProgressUpdate_arrayLjava_lang_Object_;
			}

			// Java entry for progress updates, using the same copy-in and copy-back array handling
			// as doInBackground.
			static void n_OnProgressUpdate_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_values)
			{
				global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Builds a managed array from the borrowed Java array.
				global::Java.Lang.Object[] values = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				// Runs the managed OnProgressUpdate with that array.
				__this.OnProgressUpdate (values);
				// Writes managed changes back into the Java array when there is one.
				if (values != null)
					global::Android.Runtime.JNIEnv.CopyArray (values, native_values);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils.BitmapLoadTask']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
			[Register ("onProgressUpdate", "([Ljava/lang/Object;)V", "GetOnProgressUpdate_arrayLjava_lang_Object_Handler")]
			protected override unsafe void OnProgressUpdate (params global::Java.Lang.Object[] values)
			{
				// An Object array parameter and a void result.
				const string __id = "onProgressUpdate.([Ljava/lang/Object;)V";
				// Creates a Java array from the managed values; the finally frees it.
				IntPtr native_values = JNIEnv.NewArray (values);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_values);
					// Invokes the Java method with the array as its single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// A null values array produces no Java copy, so there is nothing to sync or
					// delete.
					if (values != null) {
						// Copies any changes the Java method made to the array back into the
						// managed array, then frees the Java copy.
						global::Android.Runtime.JNIEnv.CopyArray (native_values, values);
						JNIEnv.DeleteLocalRef (native_values);
					}
					// Keeps the managed array alive through the copy-back.
					GC.KeepAlive (values);
				}
			}

			// Delegate cache for updateProgress(long, long); JJ stands for the two long
			// parameters.
			static Delegate cb_updateProgress_JJ;
#pragma warning disable 0169
			static Delegate GetUpdateProgress_JJHandler ()
			{
				if (cb_updateProgress_JJ == null)
					cb_updateProgress_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_UpdateProgress_JJ);
				return cb_updateProgress_JJ;
			}

			// Java entry for updateProgress, with total first and current second.
			static void n_UpdateProgress_JJ (IntPtr jnienv, IntPtr native__this, long total, long current)
			{
				global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes both longs on in the same order.
				__this.UpdateProgress (total, current);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils']/class[@name='BitmapUtils.BitmapLoadTask']/method[@name='updateProgress' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
			[Register ("updateProgress", "(JJ)V", "GetUpdateProgress_JJHandler")]
			public virtual unsafe void UpdateProgress (long total, long current)
			{
				// Two longs and a void result.
				const string __id = "updateProgress.(JJ)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Order matters because both parameters are long: UpdateProgress(1000, 250)
					// sends total 1000 and current 250, and swapped arguments are not caught by
					// the compiler.
					__args [0] = new JniArgumentValue (total);
					__args [1] = new JniArgumentValue (current);
					// Calls the void Java updateProgress with the two values.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
}
