// Stand-in for Mono.Android's Android.Database.Sqlite.SQLiteDatabase: the members a caller of
// DbUtils.Database reads (where the file lies, its version), bound in the generator's style.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Database.Sqlite {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.database.sqlite']/class[@name='SQLiteDatabase']"
	[global::Android.Runtime.Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw=true)]
	public sealed partial class SQLiteDatabase : global::Java.Lang.Object {
		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string Path {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.database.sqlite']/class[@name='SQLiteDatabase']/method[@name='getPath' and count(parameter)=0]"
			[Register ("getPath", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPath.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe int Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.database.sqlite']/class[@name='SQLiteDatabase']/method[@name='getVersion' and count(parameter)=0]"
			[Register ("getVersion", "()I", "")]
			get {
				const string __id = "getVersion.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		public unsafe bool IsOpen {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.database.sqlite']/class[@name='SQLiteDatabase']/method[@name='isOpen' and count(parameter)=0]"
			[Register ("isOpen", "()Z", "")]
			get {
				const string __id = "isOpen.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/database/sqlite/SQLiteDatabase", typeof (SQLiteDatabase));
	}
}
