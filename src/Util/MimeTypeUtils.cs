/*
 * Exposes a Java class's static getMimeType method to managed code through JNI. The static
 * _members table resolves the Java class once; GetMimeType uses it to call that method, converting
 * its string argument to Java and the result back.
 */
using System;
using Android.Runtime;

namespace Com.Pelrilix.Xutils.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='MimeTypeUtils']"
	[global::Android.Runtime.Register ("com/pelrilix/xutils/util/MimeTypeUtils", DoNotGenerateAcw=true)]
	public class MimeTypeUtils : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected MimeTypeUtils (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{}

		/// <summary>
		/// Pairs the JNI class name with this managed type; class_ref, JniPeerMembers,
		/// ThresholdClass and ThresholdType all read from this one static table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/pelrilix/xutils/util/MimeTypeUtils", typeof (MimeTypeUtils));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.util']/class[@name='MimeTypeUtils']/method[@name='getMimeType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMimeType", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetMimeType (string fileName)
		{
			// Creates a JNI local reference to a Java copy of fileName; the finally block deletes
			// it whether or not the call throws, so repeated calls do not accumulate local
			// references.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fileName);
				// The lookup key is the method name joined to its JNI descriptor:
				// (Ljava/lang/String;)Ljava/lang/String; means one String in and one String out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getMimeType.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

	}
}
