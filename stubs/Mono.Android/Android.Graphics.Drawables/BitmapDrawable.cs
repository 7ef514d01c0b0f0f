// Stand-in for Android's Android.Graphics.Drawables.BitmapDrawable peer: binds the
// java/android/graphics/drawable/BitmapDrawable stand-in. Called members only.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics.Drawables {
	[global::Android.Runtime.Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw=true)]
	public partial class BitmapDrawable : global::Android.Graphics.Drawables.Drawable {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/BitmapDrawable", typeof (BitmapDrawable));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BitmapDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This stub binds only the constructor that takes a Bitmap. Android's BitmapDrawable also
		/// has constructors that take a Resources, a file path or a stream, alone or with a
		/// Resources.
		/// </summary>
		[Register (".ctor", "(Landroid/graphics/Bitmap;)V", "")]
		public unsafe BitmapDrawable (global::Android.Graphics.Bitmap bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/graphics/Bitmap;)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (bitmap);
			}
		}

		static Delegate cb_getBitmap;
#pragma warning disable 0169
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
			return cb_getBitmap;
		}

		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Graphics.Drawables.BitmapDrawable __this = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.BitmapDrawable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Bitmap Bitmap {
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				const string __id = "getBitmap.()Landroid/graphics/Bitmap;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
