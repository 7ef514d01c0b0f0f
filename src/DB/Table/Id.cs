/*
 * Wraps a Java column description used by the database table layer and adds one question, whether
 * the column auto-increments, to the inherited column wrapper. The managed object keeps no state:
 * it is made only from an existing Java handle, and every answer is read from the Java object
 * through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Table {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Id']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/table/Id", DoNotGenerateAcw=true)]
	public partial class Id : global::Com.Pelrilix.Xutils.DB.Table.Column {
		internal static new global::System.IntPtr class_ref {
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

		protected Id (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe bool IsAutoIncrement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Id']/method[@name='isAutoIncrement' and count(parameter)=0]"
			[Register ("isAutoIncrement", "()Z", "")]
			get {
				const string __id = "isAutoIncrement.()Z";
				try {
					// Calls the Java getter on every read; the value is not cached, so each access
					// crosses JNI.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/table/Id", typeof (Id));
	}
}
