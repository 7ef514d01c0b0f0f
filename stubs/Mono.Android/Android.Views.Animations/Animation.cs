// Stand-in for Android's Android.Views.Animations.Animation peer: binds the java/android/view/animation/Animation stand-in. A view keeps the animation started on it. Called members only.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views.Animations {
	[global::Android.Runtime.Register ("android/view/animation/Animation", DoNotGenerateAcw=true)]
	public partial class Animation : global::Java.Lang.Object {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("android/view/animation/Animation", typeof (Animation));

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

		protected Animation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
