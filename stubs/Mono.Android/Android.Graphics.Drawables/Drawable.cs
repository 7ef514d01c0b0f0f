// Stand-in for Android's Android.Graphics.Drawables.Drawable peer: binds the java/android/graphics/drawable
// stand-in. Called members only.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics.Drawables {
	[global::Android.Runtime.Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public partial class Drawable : global::Java.Lang.Object {
		/// <summary>
		/// Mono.Android's Drawable is abstract, but this one is concrete, with only the handle
		/// constructor.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/Drawable", typeof (Drawable));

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

		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
