// Stand-in for Android's Android.Views.Animations.AlphaAnimation peer: binds the java/android/view/animation/AlphaAnimation stand-in. A fade from one alpha to another. Called members only.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views.Animations {
	[global::Android.Runtime.Register ("android/view/animation/AlphaAnimation", DoNotGenerateAcw=true)]
	public partial class AlphaAnimation : global::Android.Views.Animations.Animation {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("android/view/animation/AlphaAnimation", typeof (AlphaAnimation));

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

		protected AlphaAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This stub binds only the fromAlpha and toAlpha constructor. Android's AlphaAnimation
		/// also has one that takes a Context and an IAttributeSet.
		/// </summary>
		[Register (".ctor", "(FF)V", "")]
		public unsafe AlphaAnimation (float fromAlpha, float toAlpha) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(FF)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fromAlpha);
				__args [1] = new JniArgumentValue (toAlpha);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}
	}
}
