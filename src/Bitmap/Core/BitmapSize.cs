/*
 * Wraps a Java object holding a width and a height. The constructor passes both ints to the Java
 * constructor, and the Width and Height properties read them back through Java getters. Only ints
 * cross JNI here, so no references need releasing. As in the other peers, static n_ methods and
 * lazily cached delegates let Java reach a C# subclass's override of either property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Bitmap.Core {
	/// <summary>A width and a height in pixels: the largest size a bitmap is scaled down to.</summary>
	[global::Android.Runtime.Register ("com/pelrilix/xutils/bitmap/core/BitmapSize", DoNotGenerateAcw=true)]
	public class BitmapSize : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/bitmap/core/BitmapSize", typeof (BitmapSize));

		internal static IntPtr class_ref {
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

		protected BitmapSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// For example, new BitmapSize (800, 600) hands 800 and 600 to the Java constructor
		/// unchanged. C# does no range check, so zero or negative sizes reach Java as given. Start
		/// creates the Java class matching GetType(), and Finish runs the constructor with the same
		/// arguments.
		/// </summary>
		[Register (".ctor", "(II)V", "")]
		public unsafe BitmapSize (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(II)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Built on the first request and kept, so the native pointer Java holds stays valid.
		/// </summary>
		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// The peer is looked up without ownership and the int is returned by value, which may come
		/// from a C# override.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.Bitmap.Core.BitmapSize __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Core.BitmapSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java's getWidth on each access rather than caching the value.
		/// </summary>
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pelrilix.Xutils.Bitmap.Core.BitmapSize __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Core.BitmapSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java's getHeight on each access, like Width.
		/// </summary>
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}
	}
}
