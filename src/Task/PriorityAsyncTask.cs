/*
 * Lets a managed subclass supply the steps of a Java task class. Java calls to doInBackground and
 * onProgressUpdate on a managed subclass land in n_DoInBackground_... and n_OnProgressUpdate_...,
 * which wrap this and the argument array and call the managed overrides. Arrays cross JNI as
 * copies, so after each call the contents are copied back the other way to keep element changes
 * visible. PriorityAsyncTaskInvoker gives the abstract class a concrete form for wrapping Java
 * instances, forwarding DoInBackground to Java. The Java type parameters Params, Progress and
 * Result all appear here as Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Task {
	/// <summary>Work run on a thread pool in order of priority, with its progress and result handed to the main thread.</summary>
	[global::Android.Runtime.Register ("com/pelrilix/xutils/task/PriorityAsyncTask", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"Params", "Progress", "Result"})]
	public abstract class PriorityAsyncTask : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/task/PriorityAsyncTask", typeof (PriorityAsyncTask));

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

		protected PriorityAsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
		// Named in the Register attribute on DoInBackground; the delegate is made once and cached.
		static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
		{
			if (cb_doInBackground_arrayLjava_lang_Object_ == null)
				cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
			return cb_doInBackground_arrayLjava_lang_Object_;
		}

		static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Pelrilix.Xutils.Task.PriorityAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Task.PriorityAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array; the Java caller keeps its handle,
			// hence DoNotTransfer.
			global::Java.Lang.Object[] @params = (global::Java.Lang.Object[]) JNIEnv.GetArray (native__params, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// The result becomes a local reference for Java to receive as doInBackground's return
			// value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (@params));
			// Writes the managed elements back into the Java array, so element changes made by the
			// override reach the caller; skipped when the array is null.
			if (@params != null)
				JNIEnv.CopyArray (@params, native__params);
			return __ret;
		}
#pragma warning restore 0169

		// Abstract, with no Java fallback here: a managed subclass must supply the background
		// work.
		[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
		protected abstract global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] @params);

		static Delegate cb_onProgressUpdate_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnProgressUpdate_arrayLjava_lang_Object_Handler ()
		{
			if (cb_onProgressUpdate_arrayLjava_lang_Object_ == null)
				cb_onProgressUpdate_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgressUpdate_arrayLjava_lang_Object_);
			return cb_onProgressUpdate_arrayLjava_lang_Object_;
		}

		static void n_OnProgressUpdate_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_values)
		{
			global::Com.Pelrilix.Xutils.Task.PriorityAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.Pelrilix.Xutils.Task.PriorityAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] values = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.OnProgressUpdate (values);
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
		}
#pragma warning restore 0169

		[Register ("onProgressUpdate", "([Ljava/lang/Object;)V", "GetOnProgressUpdate_arrayLjava_lang_Object_Handler")]
		protected virtual unsafe void OnProgressUpdate (params global::Java.Lang.Object[] values)
		{
			const string __id = "onProgressUpdate.([Ljava/lang/Object;)V";
			// Base path for calling the Java onProgressUpdate: values are copied into a new Java
			// array first.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_values);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, the Java array is copied back into values and its local
				// reference freed; with null values neither happens.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				// Keeps values alive until the copy-back is done.
				GC.KeepAlive (values);
			}
		}
	}

	[global::Android.Runtime.Register ("com/pelrilix/xutils/task/PriorityAsyncTask", DoNotGenerateAcw=true)]
	internal partial class PriorityAsyncTaskInvoker : PriorityAsyncTask {
		/// <summary>
		/// Concrete wrapper for an existing Java handle, since PriorityAsyncTask itself is
		/// abstract.
		/// </summary>
		public PriorityAsyncTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pelrilix/xutils/task/PriorityAsyncTask", typeof (PriorityAsyncTaskInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
		protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] @params)
		{
			const string __id = "doInBackground.([Ljava/lang/Object;)Ljava/lang/Object;";
			// Same round trip as OnProgressUpdate: the array goes to Java, the result's local
			// reference is handed to a new wrapper, and the array is copied back and freed in
			// finally.
			IntPtr native__params = JNIEnv.NewArray (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__params);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (@params != null) {
					JNIEnv.CopyArray (native__params, @params);
					JNIEnv.DeleteLocalRef (native__params);
				}
				GC.KeepAlive (@params);
			}
		}
	}
}
