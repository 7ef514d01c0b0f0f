/*
 * Wraps a Java display-settings object so C# can read and write its maximum bitmap size and its
 * two drawables. Each property forwards to the Java getter or setter over JNI. All of them share
 * one static _members table of the class reference and cached method IDs. Each Java method also
 * has a static n_ entry point and a lazily built delegate. Through these, Java can reach a C#
 * subclass's override of the virtual property. The public constructor creates the Java object only
 * when no handle exists yet, and then the object exists on both sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Bitmap {
	/// <summary>How one image is displayed: its largest size and the images shown while it loads and when it fails.</summary>
	[global::Android.Runtime.Register ("com/pelrilix/xutils/bitmap/BitmapDisplayConfig", DoNotGenerateAcw=true)]
	public class BitmapDisplayConfig : global::Java.Lang.Object {
		/// <summary>
		/// Method IDs are looked up by "javaName.signature" strings and cached here. Every instance
		/// and every property of this class uses this one table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/bitmap/BitmapDisplayConfig", typeof (BitmapDisplayConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares the instance's type with ThresholdType. When a C# subclass calls a
		/// base member, the Java method runs non-virtually rather than dispatching back into the
		/// override and looping.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected BitmapDisplayConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// When Java creates the object and then builds its C# peer, Handle is already set and the
		/// constructor returns early. Otherwise GetType() makes Start create the Java class
		/// matching a C# subclass. SetHandle runs before FinishCreateInstance, which calls the Java
		/// constructor, so any callback from that constructor already finds this peer.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe BitmapDisplayConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

		/// <summary>
		/// Built once on first request and then reused. The stored field also keeps the delegate
		/// alive while Java holds a native pointer to it.
		/// </summary>
		static Delegate cb_getBitmapMaxSize;
#pragma warning disable 0169
		static Delegate GetGetBitmapMaxSizeHandler ()
		{
			if (cb_getBitmapMaxSize == null)
				cb_getBitmapMaxSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmapMaxSize);
			return cb_getBitmapMaxSize;
		}

		/// <summary>
		/// Java calls this when a C# subclass is its peer. The peer is looked up without taking
		/// ownership of Java's reference, and the property is read, which may run an override. A
		/// new local reference is returned for Java to own, and a null property becomes a Java
		/// null.
		/// </summary>
		static IntPtr n_GetBitmapMaxSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BitmapMaxSize);
		}
#pragma warning restore 0169

		static Delegate cb_setBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_;
#pragma warning disable 0169
		static Delegate GetSetBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_Handler ()
		{
			if (cb_setBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_ == null)
				cb_setBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_);
			return cb_setBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_;
		}

		/// <summary>
		/// The incoming BitmapSize is wrapped without ownership because the reference belongs to
		/// the Java caller.
		/// </summary>
		static void n_SetBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BitmapMaxSize = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Core.BitmapSize> (native_value, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter wraps Java's result with TransferLocalRef, so the local reference is released
		/// after wrapping. A Java null comes back as null.
		/// </summary>
		public virtual unsafe global::Com.Pelrilix.Xutils.Bitmap.Core.BitmapSize BitmapMaxSize {
			[Register ("getBitmapMaxSize", "()Lcom/pelrilix/xutils/bitmap/core/BitmapSize;", "GetGetBitmapMaxSizeHandler")]
			get {
				const string __id = "getBitmapMaxSize.()Lcom/pelrilix/xutils/bitmap/core/BitmapSize;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Core.BitmapSize> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBitmapMaxSize", "(Lcom/pelrilix/xutils/bitmap/core/BitmapSize;)V", "GetSetBitmapMaxSize_Lcom_pelrilix_xutils_bitmap_core_BitmapSize_Handler")]
			set {
				const string __id = "setBitmapMaxSize.(Lcom/pelrilix/xutils/bitmap/core/BitmapSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to the Java setter as a Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's peer alive until the Java call returns, so its handle
					// cannot be released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getLoadingDrawable;
#pragma warning disable 0169
		static Delegate GetGetLoadingDrawableHandler ()
		{
			if (cb_getLoadingDrawable == null)
				cb_getLoadingDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoadingDrawable);
			return cb_getLoadingDrawable;
		}

		/// <summary>
		/// Follows the BitmapMaxSize callback: the peer is looked up without ownership and a fresh
		/// local reference is returned to Java.
		/// </summary>
		static IntPtr n_GetLoadingDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadingDrawable);
		}
#pragma warning restore 0169

		static Delegate cb_setLoadingDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetLoadingDrawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setLoadingDrawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setLoadingDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadingDrawable_Landroid_graphics_drawable_Drawable_);
			return cb_setLoadingDrawable_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// The Drawable arriving from Java is wrapped without ownership, then passed to the
		/// property setter, which may be an override.
		/// </summary>
		static void n_SetLoadingDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadingDrawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		/// <summary>
		/// The drawable kept for the loading state. It moves to and from Java like BitmapMaxSize,
		/// with a null value sent as a Java null.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable LoadingDrawable {
			[Register ("getLoadingDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetLoadingDrawableHandler")]
			get {
				const string __id = "getLoadingDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLoadingDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetLoadingDrawable_Landroid_graphics_drawable_Drawable_Handler")]
			set {
				const string __id = "setLoadingDrawable.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the drawable reachable until the Java setter has finished with its
					// handle.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getLoadFailedDrawable;
#pragma warning disable 0169
		static Delegate GetGetLoadFailedDrawableHandler ()
		{
			if (cb_getLoadFailedDrawable == null)
				cb_getLoadFailedDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoadFailedDrawable);
			return cb_getLoadFailedDrawable;
		}

		/// <summary>
		/// Java-to-C# entry point for the failed drawable. A null property reaches Java as a null
		/// reference.
		/// </summary>
		static IntPtr n_GetLoadFailedDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadFailedDrawable);
		}
#pragma warning restore 0169

		static Delegate cb_setLoadFailedDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetLoadFailedDrawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setLoadFailedDrawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setLoadFailedDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadFailedDrawable_Landroid_graphics_drawable_Drawable_);
			return cb_setLoadFailedDrawable_Landroid_graphics_drawable_Drawable_;
		}

		static void n_SetLoadFailedDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.BitmapDisplayConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadFailedDrawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
		}
#pragma warning restore 0169

		/// <summary>
		/// The drawable kept for the failed state. Its getter and setter follow the same ownership
		/// rules as the other two properties.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable LoadFailedDrawable {
			[Register ("getLoadFailedDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetLoadFailedDrawableHandler")]
			get {
				const string __id = "getLoadFailedDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLoadFailedDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetLoadFailedDrawable_Landroid_graphics_drawable_Drawable_Handler")]
			set {
				const string __id = "setLoadFailedDrawable.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the drawable reachable until the Java setter has finished with its
					// handle.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
