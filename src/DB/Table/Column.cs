/*
 * Wraps the Java Column class and exposes a single read: the column's name, fetched from Java on
 * each access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Table {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Column']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/table/Column", DoNotGenerateAcw=true)]
	public partial class Column : global::Java.Lang.Object {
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

		/// <summary>
		/// Protected wrapping constructor; Finder and Foreign chain to it when the runtime wraps
		/// Java objects of those subclasses.
		/// </summary>
		protected Column (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string ColumnName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Column']/method[@name='getColumnName' and count(parameter)=0]"
			[Register ("getColumnName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getColumnName.()Ljava/lang/String;";
				try {
					// Nothing is cached, so every read calls the Java getColumnName. The returned
					// reference is copied into a managed string and freed.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/table/Column", typeof (Column));
	}
}
