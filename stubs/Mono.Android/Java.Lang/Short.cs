// Stand-in for the host's peer of java.lang.Short: a boxed short made in C# and read back, nothing more.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	/// <summary>
	/// This stub derives Short from Java.Lang.Object, whereas Mono.Android's Java.Lang.Short
	/// derives from Java.Lang.Number, where ShortValue overrides Number's member. So this stub
	/// cannot be used where a Number is expected.
	/// </summary>
	[Register ("java/lang/Short", DoNotGenerateAcw=true)]
	public sealed class Short : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Short", typeof (Short));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Short (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(S)V", "")]
		public unsafe Short (short value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(S)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		[Register ("shortValue", "()S", "")]
		public unsafe short ShortValue ()
		{
			const string __id = "shortValue.()S";
			try {
				return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
			} finally {
			}
		}
	}
}
