// Stand-in for Android's Android.Content.Res.Resources peer. An app here ships no resource files, so the
// java/android/content/res/Resources stand-in resolves a drawable id through a table the app fills:
// PutDrawable is a stand-in-only member. Called members only.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content.Res {
	[global::Android.Runtime.Register ("android/content/res/Resources", DoNotGenerateAcw=true)]
	public partial class Resources : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/res/Resources", typeof (Resources));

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

		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>Stand-in only: makes the drawable resource id stand for the image file at path.</summary>
		[Register ("putDrawable", "(ILjava/lang/String;)V", "")]
		public static unsafe void PutDrawable (int id, string path)
		{
			const string __id = "putDrawable.(ILjava/lang/String;)V";
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_path);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}
	}
}
