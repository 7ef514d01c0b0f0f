/*
 * Lets C# code receive the Java image loader's progress callbacks and lets a wrapped Java callback
 * be called from C#. When Java calls onLoadCompleted, onLoadFailed or onLoading on a C# subclass,
 * the matching static n_ method converts each JNI argument to a C# value and dispatches to the
 * override. The Java type parameter is erased, so the container arrives as Java.Lang.Object.
 * OnLoading is the only non-abstract member, and by default it calls Java's own implementation.
 * BitmapLoadCallBackInvoker is a concrete wrapper for Java instances that have no C# subclass, and
 * it forwards the abstract methods back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Bitmap.Callback {
	/// <summary>Told how the loading of one image into its container goes. Java calls a C# subclass's overrides on the main thread.</summary>
	[global::Android.Runtime.Register ("com/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends android.view.View"})]
	public abstract class BitmapLoadCallBack : global::Java.Lang.Object {
		// Holds the shared class reference and method ID cache for this abstract type. The invoker
		// below keeps a table of its own.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack", typeof (BitmapLoadCallBack));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// When a C# subclass calls base, its type differs from ThresholdType. The Java method then
		// runs non-virtually instead of bouncing back into the override.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BitmapLoadCallBack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// A C# subclass, such as the example's Outcome class, reaches this constructor. GetType()
		// makes Java create the matching subclass, so Java's calls to the callback methods come
		// back into C#. If Java created the object first, Handle is already set and nothing more
		// is done.
		[Register (".ctor", "()V", "")]
		public unsafe BitmapLoadCallBack () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Caches the delegate that Java's onLoadCompleted is bound to for a C# subclass, and keeps
		// it from being collected.
		static Delegate cb_onLoadCompleted_Landroid_view_View_Ljava_lang_String_Landroid_graphics_Bitmap_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_;
#pragma warning disable 0169
		static Delegate GetOnLoadCompleted_Landroid_view_View_Ljava_lang_String_Landroid_graphics_Bitmap_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Handler ()
		{
			if (cb_onLoadCompleted_Landroid_view_View_Ljava_lang_String_Landroid_graphics_Bitmap_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ == null)
				cb_onLoadCompleted_Landroid_view_View_Ljava_lang_String_Landroid_graphics_Bitmap_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadCompleted_Landroid_view_View_Ljava_lang_String_Landroid_graphics_Bitmap_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_);
			return cb_onLoadCompleted_Landroid_view_View_Ljava_lang_String_Landroid_graphics_Bitmap_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_;
		}

		// Each argument is wrapped without ownership because the references belong to Java's call.
		// The uri becomes a copied .NET string. A null reference gives a null argument, so an
		// override must accept a null bitmap or config.
		static void n_OnLoadCompleted_Landroid_view_View_Ljava_lang_String_Landroid_graphics_Bitmap_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container, IntPtr native_uri, IntPtr native_bitmap, IntPtr native_config)
		{
			global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object container = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_container, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig config = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadCompleted (container, uri, bitmap, config);
		}
#pragma warning restore 0169

		// Each subclass must implement this. In the example, Outcome records success here and
		// releases its waiting thread.
		[Register ("onLoadCompleted", "(Landroid/view/View;Ljava/lang/String;Landroid/graphics/Bitmap;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;)V", "GetOnLoadCompleted_Landroid_view_View_Ljava_lang_String_Landroid_graphics_Bitmap_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Handler")]
		public abstract void OnLoadCompleted (global::Java.Lang.Object container, string uri, global::Android.Graphics.Bitmap bitmap, global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig config);

		static Delegate cb_onLoadFailed_Landroid_view_View_Ljava_lang_String_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetOnLoadFailed_Landroid_view_View_Ljava_lang_String_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_onLoadFailed_Landroid_view_View_Ljava_lang_String_Landroid_graphics_drawable_Drawable_ == null)
				cb_onLoadFailed_Landroid_view_View_Ljava_lang_String_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoadFailed_Landroid_view_View_Ljava_lang_String_Landroid_graphics_drawable_Drawable_);
			return cb_onLoadFailed_Landroid_view_View_Ljava_lang_String_Landroid_graphics_drawable_Drawable_;
		}

		// Same conversion as for a completed load, but Java passes a drawable in place of the
		// bitmap and config, and a null drawable arrives as null.
		static void n_OnLoadFailed_Landroid_view_View_Ljava_lang_String_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container, IntPtr native_uri, IntPtr native_failedDrawable)
		{
			global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object container = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_container, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable failedDrawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_failedDrawable, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadFailed (container, uri, failedDrawable);
		}
#pragma warning restore 0169

		// Must be implemented. Without it a caller waiting on the callback, like the example's
		// 30-second wait, would never hear of a failure.
		[Register ("onLoadFailed", "(Landroid/view/View;Ljava/lang/String;Landroid/graphics/drawable/Drawable;)V", "GetOnLoadFailed_Landroid_view_View_Ljava_lang_String_Landroid_graphics_drawable_Drawable_Handler")]
		public abstract void OnLoadFailed (global::Java.Lang.Object container, string uri, global::Android.Graphics.Drawables.Drawable failedDrawable);

		static Delegate cb_onLoading_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_JJ;
#pragma warning disable 0169
		static Delegate GetOnLoading_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_JJHandler ()
		{
			if (cb_onLoading_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_JJ == null)
				cb_onLoading_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long, long>) n_OnLoading_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_JJ);
			return cb_onLoading_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_JJ;
		}

		// The two Java longs, total and current, arrive by value and need no conversion. Only the
		// object arguments are wrapped.
		static void n_OnLoading_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_container, IntPtr native_uri, IntPtr native_config, long total, long current)
		{
			global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Callback.BitmapLoadCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object container = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_container, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig config = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.OnLoading (container, uri, config, total, current);
		}
#pragma warning restore 0169

		// An override that does not call base skips Java's default onLoading. Calling base reaches
		// Java non-virtually, as set by ThresholdType.
		[Register ("onLoading", "(Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;JJ)V", "GetOnLoading_Landroid_view_View_Ljava_lang_String_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_JJHandler")]
		public virtual unsafe void OnLoading (global::Java.Lang.Object container, string uri, global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig config, long total, long current)
		{
			const string __id = "onLoading.(Landroid/view/View;Ljava/lang/String;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;JJ)V";
			// A new local reference for the container and a new Java string for the uri. Both are
			// deleted in finally, so they stay valid exactly for the length of the call.
			IntPtr native_container = JNIEnv.ToLocalJniHandle (container);
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_container);
				__args [1] = new JniArgumentValue (native_uri);
				// The config handle is passed as is, with no new reference. A null config becomes
				// a Java null, and GC.KeepAlive below keeps the peer from being collected during
				// the call.
				__args [2] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				__args [3] = new JniArgumentValue (total);
				__args [4] = new JniArgumentValue (current);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the references even when the Java call throws stops repeated progress
				// calls from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_container);
				JNIEnv.DeleteLocalRef (native_uri);
				GC.KeepAlive (container);
				GC.KeepAlive (config);
			}
		}
	}

	[global::Android.Runtime.Register ("com/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack", DoNotGenerateAcw=true)]
	internal partial class BitmapLoadCallBackInvoker : BitmapLoadCallBack {
		/// <summary>
		/// The runtime can't instantiate the abstract class to wrap a Java instance, so it wraps
		/// one with this type instead.
		/// </summary>
		public BitmapLoadCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the invoker type, so ThresholdType equals the instance's own type. Calls
		/// therefore dispatch virtually to the Java object's real implementation. ThresholdClass is
		/// inherited from the base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/bitmap/callback/BitmapLoadCallBack", typeof (BitmapLoadCallBackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Forwards a C# call to the Java object's onLoadCompleted, converting each argument to a
		/// JNI value.
		/// </summary>
		[Register ("onLoadCompleted", "(Landroid/view/View;Ljava/lang/String;Landroid/graphics/Bitmap;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;)V", "GetOnLoadCompleted_Landroid_view_View_Ljava_lang_String_Landroid_graphics_Bitmap_Lcom_pelrilix_xutils_bitmap_BitmapDisplayConfig_Handler")]
		public override unsafe void OnLoadCompleted (global::Java.Lang.Object container, string uri, global::Android.Graphics.Bitmap bitmap, global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig config)
		{
			const string __id = "onLoadCompleted.(Landroid/view/View;Ljava/lang/String;Landroid/graphics/Bitmap;Lcom/pelrilix/xutils/bitmap/BitmapDisplayConfig;)V";
			IntPtr native_container = JNIEnv.ToLocalJniHandle (container);
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_container);
				__args [1] = new JniArgumentValue (native_uri);
				// The bitmap is passed by its existing handle. A null bitmap becomes a Java null.
				__args [2] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [3] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the two references made above are deleted. The bitmap and config are kept
				// alive rather than released.
				JNIEnv.DeleteLocalRef (native_container);
				JNIEnv.DeleteLocalRef (native_uri);
				GC.KeepAlive (container);
				GC.KeepAlive (bitmap);
				GC.KeepAlive (config);
			}
		}

		/// <summary>
		/// Forwards to Java's onLoadFailed with the same reference handling as OnLoadCompleted,
		/// except that it has three arguments.
		/// </summary>
		[Register ("onLoadFailed", "(Landroid/view/View;Ljava/lang/String;Landroid/graphics/drawable/Drawable;)V", "GetOnLoadFailed_Landroid_view_View_Ljava_lang_String_Landroid_graphics_drawable_Drawable_Handler")]
		public override unsafe void OnLoadFailed (global::Java.Lang.Object container, string uri, global::Android.Graphics.Drawables.Drawable failedDrawable)
		{
			const string __id = "onLoadFailed.(Landroid/view/View;Ljava/lang/String;Landroid/graphics/drawable/Drawable;)V";
			IntPtr native_container = JNIEnv.ToLocalJniHandle (container);
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_container);
				__args [1] = new JniArgumentValue (native_uri);
				__args [2] = new JniArgumentValue (failedDrawable == null ? IntPtr.Zero : ((global::Java.Lang.Object) failedDrawable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the container and uri references made for this call, even when the Java
				// method throws.
				JNIEnv.DeleteLocalRef (native_container);
				JNIEnv.DeleteLocalRef (native_uri);
				GC.KeepAlive (container);
				GC.KeepAlive (failedDrawable);
			}
		}
	}
}
