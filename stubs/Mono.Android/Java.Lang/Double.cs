// Stand-in for the host's peer of java.lang.Double: a boxed double made in C# and read back, nothing more.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	/// <summary>
	/// This stub derives Double from Java.Lang.Object, whereas Mono.Android's Java.Lang.Double
	/// derives from Java.Lang.Number, where DoubleValue overrides Number's member. So this stub
	/// cannot be used where a Number is expected.
	/// </summary>
	[Register ("java/lang/Double", DoNotGenerateAcw=true)]
	public sealed class Double : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Double", typeof (Double));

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

		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(D)V", "")]
		public unsafe Double (double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(D)V";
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

		[Register ("doubleValue", "()D", "")]
		public unsafe double DoubleValue ()
		{
			const string __id = "doubleValue.()D";
			try {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
			} finally {
			}
		}
	}
}
