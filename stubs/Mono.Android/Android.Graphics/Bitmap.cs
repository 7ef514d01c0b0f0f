// Stand-in for Android's Android.Graphics.Bitmap peer: binds the java/android/graphics/Bitmap stand-in
// (an image over java.awt.image.BufferedImage). Called members only.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics {
	[global::Android.Runtime.Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed partial class Bitmap : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap", typeof (Bitmap));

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

		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Width {
			[Register ("getWidth", "()I", "")]
			get {
				const string __id = "getWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public unsafe int Height {
			[Register ("getHeight", "()I", "")]
			get {
				const string __id = "getHeight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		[Register ("getConfig", "()Landroid/graphics/Bitmap$Config;", "")]
		public unsafe global::Android.Graphics.Bitmap.Config GetConfig ()
		{
			const string __id = "getConfig.()Landroid/graphics/Bitmap$Config;";
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This stub binds only the width, height and config overload. Android's Bitmap has many
		/// more CreateBitmap overloads, for example from a source bitmap or from an array of
		/// colors.
		/// </summary>
		[Register ("createBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap CreateBitmap (int width, int height, global::Android.Graphics.Bitmap.Config config)
		{
			const string __id = "createBitmap.(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (config);
			}
		}

		[global::Android.Runtime.Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw=true)]
		public sealed partial class Config : global::Java.Lang.Enum {
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap$Config", typeof (Config));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Config Get (string field)
			{
				return global::Java.Lang.Object.GetObject<Config> (_members.StaticFields.GetObjectValue (field + ".Landroid/graphics/Bitmap$Config;").Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// This stub binds only these four Config values. Android's Bitmap.Config also has
			/// HARDWARE and RGBA_F16 from API level 26 on.
			/// </summary>
			[Register ("ALPHA_8")]
			public static Config Alpha8 {
				get { return Get ("ALPHA_8"); }
			}

			[Register ("ARGB_4444")]
			public static Config Argb4444 {
				get { return Get ("ARGB_4444"); }
			}

			[Register ("ARGB_8888")]
			public static Config Argb8888 {
				get { return Get ("ARGB_8888"); }
			}

			[Register ("RGB_565")]
			public static Config Rgb565 {
				get { return Get ("RGB_565"); }
			}
		}
	}
}
