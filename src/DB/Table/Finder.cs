/*
 * Wraps the Java Finder class, a subclass of Column, and adds no members of its own. It has its
 * own peer table so that calls and type checks resolve against Finder.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.DB.Table {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.db.table']/class[@name='Finder']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/db/table/Finder", DoNotGenerateAcw=true)]
	public partial class Finder : global::Com.Pelrilix.Xutils.DB.Table.Column {
		/// <summary>
		/// 'new' hides Column's class_ref, so this returns the Finder class handle.
		/// </summary>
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

		protected Finder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Hides Column's _members. JniPeerMembers, ThresholdClass and ThresholdType here all
		/// report Finder and not Column.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/db/table/Finder", typeof (Finder));
	}
}
