// Stand-in for the host's peer of java.lang.Character: a boxed char made in C# and read back, nothing more.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Character", DoNotGenerateAcw=true)]
	public sealed class Character : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Character", typeof (Character));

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

		internal Character (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(C)V", "")]
		public unsafe Character (char value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(C)V";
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

		[Register ("charValue", "()C", "")]
		public unsafe char CharValue ()
		{
			const string __id = "charValue.()C";
			try {
				return _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
			} finally {
			}
		}
	}
}
