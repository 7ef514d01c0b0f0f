/*
 * Maps a cache key to a disk cache file name across the Java and C# boundary. IFileNameGenerator
 * is the C# face of the Java interface. When a Java object implementing it reaches C#,
 * IFileNameGeneratorInvoker wraps it, checks its class and forwards Generate through JNI. When
 * Java calls generate on a C# implementation, the connector named in the Register attribute
 * returns a cached delegate around n_Generate, which converts the key in and the result back out
 * as a Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Cache {
	/// <summary>Names the disk cache file of a uri. A C# implementation given to BitmapUtils.ConfigDiskCacheFileNameGenerator is what Java calls.</summary>
	[Register ("com/pelrilix/xutils/cache/FileNameGenerator", "", "Com.Pelrilix.Xutils.Cache.IFileNameGeneratorInvoker")]
	public interface IFileNameGenerator : IJavaObject, IDisposable {
		[Register ("generate", "(Ljava/lang/String;)Ljava/lang/String;", "GetGenerate_Ljava_lang_String_Handler:Com.Pelrilix.Xutils.Cache.IFileNameGeneratorInvoker, Xutils")]
		string Generate (string key);
	}

	[Register ("com/pelrilix/xutils/cache/FileNameGenerator", DoNotGenerateAcw=true)]
	internal class IFileNameGeneratorInvoker : global::Java.Lang.Object, IFileNameGenerator {
		/// <summary>
		/// java_class_ref reads the interface's class from these members and is used only to
		/// validate handles. ThresholdClass uses the per-object class_ref instead.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pelrilix/xutils/cache/FileNameGenerator", typeof (IFileNameGeneratorInvoker));

		static IntPtr java_class_ref {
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

		/// <summary>
		/// Global reference to the wrapped object's own Java class. It is created in the
		/// constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IFileNameGenerator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFileNameGenerator> (handle, transfer);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle whose object doesn't implement
		/// the interface throws InvalidCastException before any wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pelrilix.xutils.cache.FileNameGenerator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete keeps a repeated Dispose from deleting the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileNameGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only during this call. It is
			// promoted to a global one and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_generate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGenerate_Ljava_lang_String_Handler ()
		{
			if (cb_generate_Ljava_lang_String_ == null)
				cb_generate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Generate_Ljava_lang_String_);
			return cb_generate_Ljava_lang_String_;
		}

		/// <summary>
		/// Reached from Java for a C# implementation. The key is read without taking the caller's
		/// reference, and the returned Java string is a new local reference for the caller.
		/// </summary>
		static IntPtr n_Generate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			IFileNameGenerator __this = global::Java.Lang.Object.GetObject<IFileNameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Generate (key));
		}
#pragma warning restore 0169

		public unsafe string Generate (string key)
		{
			const string __id = "generate.(Ljava/lang/String;)Ljava/lang/String;";
			// The key becomes a Java local reference, and the finally block deletes it whether or
			// not the Java method throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString release the result's local reference after
				// reading it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
	}
}
