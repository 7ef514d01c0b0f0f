/*
 * Lets C# code supply, or call, the Java image downloader that returns the raw bytes for a uri.
 * Downloader binds the Java abstract class: a C# subclass overrides Download, and Java reaches
 * that override through the connector named in its Register attribute, which gives the runtime a
 * cached delegate around n_Download. DownloaderInvoker is the concrete wrapper used when a Java
 * downloader with no C# subclass reaches C#. Its Download runs the other way, turning the
 * arguments into JNI values and calling the Java method virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Bitmap.Download {
	/// <summary>Fetches the bytes of an image for a uri; a C# subclass given to BitmapUtils.ConfigDownloader is what Java calls.
	/// It may report progress through the task's UpdateProgress.</summary>
	[global::Android.Runtime.Register ("com/pelrilix/xutils/bitmap/download/Downloader", DoNotGenerateAcw=true)]
	public abstract class Downloader : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class. The class handle, the method lookups and
		/// ThresholdType all come from this one static instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/bitmap/download/Downloader", typeof (Downloader));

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

		protected Downloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Downloader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A set handle means the Java side created the object first and this peer is being
			// attached to it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() makes the Java object an instance of the class registered for
				// the C# subclass, so Java calls to download reach the override. The handle is set
				// before FinishCreateInstance runs the Java ()V constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built on the first request from the runtime and reused for every later call from Java.
		/// </summary>
		static Delegate cb_download_Ljava_lang_String_Lcom_pelrilix_xutils_BitmapUtils_BitmapLoadTask_;
#pragma warning disable 0169
		static Delegate GetDownload_Ljava_lang_String_Lcom_pelrilix_xutils_BitmapUtils_BitmapLoadTask_Handler ()
		{
			if (cb_download_Ljava_lang_String_Lcom_pelrilix_xutils_BitmapUtils_BitmapLoadTask_ == null)
				cb_download_Ljava_lang_String_Lcom_pelrilix_xutils_BitmapUtils_BitmapLoadTask_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Download_Ljava_lang_String_Lcom_pelrilix_xutils_BitmapUtils_BitmapLoadTask_);
			return cb_download_Ljava_lang_String_Lcom_pelrilix_xutils_BitmapUtils_BitmapLoadTask_;
		}

		/// <summary>
		/// The descriptor reads as a String and a BitmapLoadTask in and a byte[] out. The managed
		/// array from the override is therefore handed back to Java as a new Java array.
		/// </summary>
		static IntPtr n_Download_Ljava_lang_String_Lcom_pelrilix_xutils_BitmapUtils_BitmapLoadTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_task)
		{
			global::Com.Pelrilix.Xutils.Bitmap.Download.Downloader __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Bitmap.Download.Downloader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer);
			global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask task = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask> (native_task, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Download (uri, task));
		}
#pragma warning restore 0169

		[Register ("download", "(Ljava/lang/String;Lcom/pelrilix/xutils/BitmapUtils$BitmapLoadTask;)[B", "GetDownload_Ljava_lang_String_Lcom_pelrilix_xutils_BitmapUtils_BitmapLoadTask_Handler")]
		public abstract byte[] Download (string uri, global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask task);
	}

	[global::Android.Runtime.Register ("com/pelrilix/xutils/bitmap/download/Downloader", DoNotGenerateAcw=true)]
	internal partial class DownloaderInvoker : Downloader {
		public DownloaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/bitmap/download/Downloader", typeof (DownloaderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("download", "(Ljava/lang/String;Lcom/pelrilix/xutils/BitmapUtils$BitmapLoadTask;)[B", "GetDownload_Ljava_lang_String_Lcom_pelrilix_xutils_BitmapUtils_BitmapLoadTask_Handler")]
		public override unsafe byte[] Download (string uri, global::Com.Pelrilix.Xutils.BitmapUtils.BitmapLoadTask task)
		{
			const string __id = "download.(Ljava/lang/String;Lcom/pelrilix/xutils/BitmapUtils$BitmapLoadTask;)[B";
			// native_uri is a local reference created here and deleted in finally, even when the
			// Java call throws.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uri);
				// A null task goes to Java as null.
				__args [1] = new JniArgumentValue (task == null ? IntPtr.Zero : task.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetArray release the Java array's local reference once it
				// has been read into the managed byte[].
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
				// Keeps task's wrapper reachable until the Java call returns, so its reference
				// can't be released while Java still uses it.
				GC.KeepAlive (task);
			}
		}
	}
}
