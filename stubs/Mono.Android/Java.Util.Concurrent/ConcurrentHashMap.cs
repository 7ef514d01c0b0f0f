// Stand-in for the host's peer of java.util.concurrent.ConcurrentHashMap: a map returned by the library, read back by size and key.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util.Concurrent {
	/// <summary>
	/// This stub derives straight from Java.Lang.Object, whereas Mono.Android's ConcurrentHashMap
	/// derives from Java.Util.AbstractMap and implements IConcurrentMap, so it cannot be passed
	/// where those types are expected.
	/// </summary>
	[Register ("java/util/concurrent/ConcurrentHashMap", DoNotGenerateAcw=true)]
	public class ConcurrentHashMap : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/concurrent/ConcurrentHashMap", typeof (ConcurrentHashMap));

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

		protected ConcurrentHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			const string __id = "size.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		[Register ("get", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object Get (global::Java.Lang.Object key)
		{
			const string __id = "get.(Ljava/lang/Object;)Ljava/lang/Object;";
			IntPtr native_key = JNIEnv.ToLocalJniHandle (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (key);
			}
		}
	}
}
