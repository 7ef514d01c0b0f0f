// Stand-in for Android's Android.Views.View peer: binds the java/android/view/View stand-in. It keeps the animation started on it. Called members only.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {
	[global::Android.Runtime.Register ("android/view/View", DoNotGenerateAcw=true)]
	public partial class View : global::Java.Lang.Object {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));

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

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe View (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		static Delegate cb_getAnimation;
#pragma warning disable 0169
		static Delegate GetGetAnimationHandler ()
		{
			if (cb_getAnimation == null)
				cb_getAnimation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnimation);
			return cb_getAnimation;
		}

		static IntPtr n_GetAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Views.View __this = global::Java.Lang.Object.GetObject<global::Android.Views.View> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Animation);
		}
#pragma warning restore 0169

		/// <summary>
		/// This stub's property is get-only, unlike Mono.Android's View.Animation, which also has a
		/// setter that calls setAnimation.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.Animation Animation {
			[Register ("getAnimation", "()Landroid/view/animation/Animation;", "GetGetAnimationHandler")]
			get {
				const string __id = "getAnimation.()Landroid/view/animation/Animation;";
				return global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
