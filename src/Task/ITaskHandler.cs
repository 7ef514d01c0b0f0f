/*
 * Binds a Java task-control interface: ITaskHandler declares two state queries, three commands and
 * three capability checks, and ITaskHandlerInvoker wraps a Java object that implements it. All
 * eight members follow one pattern. A managed call on the invoker goes to the Java method by name
 * and signature. A Java call into a managed implementation arrives at the matching n_ method
 * through a delegate that the Get...Handler method named in the Register attribute creates once
 * and caches. The invoker keeps no task state, so every answer is read from the Java object at
 * call time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Task {
	/// <summary>Something whose work can be paused, resumed and cancelled, saying which of these it supports.</summary>
	[Register ("com/pelrilix/xutils/task/TaskHandler", "", "Com.Pelrilix.Xutils.Task.ITaskHandlerInvoker")]
	public interface ITaskHandler : IJavaObject, IDisposable {
		/// <summary>
		/// Getter only: the implementation, not the caller, sets this state.
		/// </summary>
		bool IsCancelled {
			[Register ("isCancelled", "()Z", "GetIsCancelledHandler:Com.Pelrilix.Xutils.Task.ITaskHandlerInvoker, Xutils")]
			get;
		}
		bool IsPaused {
			[Register ("isPaused", "()Z", "GetIsPausedHandler:Com.Pelrilix.Xutils.Task.ITaskHandlerInvoker, Xutils")]
			get;
		}
		[Register ("cancel", "()V", "GetCancelHandler:Com.Pelrilix.Xutils.Task.ITaskHandlerInvoker, Xutils")]
		void Cancel ();
		[Register ("pause", "()V", "GetPauseHandler:Com.Pelrilix.Xutils.Task.ITaskHandlerInvoker, Xutils")]
		void Pause ();
		[Register ("resume", "()V", "GetResumeHandler:Com.Pelrilix.Xutils.Task.ITaskHandlerInvoker, Xutils")]
		void Resume ();
		/// <summary>
		/// The invoker doesn't check SupportCancel, SupportPause or SupportResume before Cancel,
		/// Pause or Resume, so callers that need the check must ask first.
		/// </summary>
		[Register ("supportCancel", "()Z", "GetSupportCancelHandler:Com.Pelrilix.Xutils.Task.ITaskHandlerInvoker, Xutils")]
		bool SupportCancel ();
		[Register ("supportPause", "()Z", "GetSupportPauseHandler:Com.Pelrilix.Xutils.Task.ITaskHandlerInvoker, Xutils")]
		bool SupportPause ();
		[Register ("supportResume", "()Z", "GetSupportResumeHandler:Com.Pelrilix.Xutils.Task.ITaskHandlerInvoker, Xutils")]
		bool SupportResume ();
	}

	[Register ("com/pelrilix/xutils/task/TaskHandler", DoNotGenerateAcw=true)]
	internal class ITaskHandlerInvoker : global::Java.Lang.Object, ITaskHandler {
		/// <summary>
		/// Looks up the Java interface's methods by name and signature for every Invoke call below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pelrilix/xutils/task/TaskHandler", typeof (ITaskHandlerInvoker));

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
		/// Global reference to the wrapped object's runtime class, made in the constructor and
		/// returned as ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		public static ITaskHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITaskHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called inside the base constructor call, so a handle of the wrong Java type throws
			// InvalidCastException before the wrapper owns it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pelrilix.xutils.task.TaskHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference once and zeroes it, so a second Dispose does nothing
			// more here; the base class then handles the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITaskHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is freed as soon as its global copy
			// exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			// Created on first request and cached in cb_isCancelled; later requests return the
			// same delegate.
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the Java caller, so the managed wrapper found
			// for it must not free it.
			ITaskHandler __this = global::Java.Lang.Object.GetObject<ITaskHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		public unsafe bool IsCancelled {
			get {
				const string __id = "isCancelled.()Z";
				// No argument array is needed, so null is passed; the Java answer is returned
				// without caching.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_isPaused;
#pragma warning disable 0169
		static Delegate GetIsPausedHandler ()
		{
			if (cb_isPaused == null)
				cb_isPaused = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPaused);
			return cb_isPaused;
		}

		static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
		{
			ITaskHandler __this = global::Java.Lang.Object.GetObject<ITaskHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPaused;
		}
#pragma warning restore 0169

		public unsafe bool IsPaused {
			get {
				const string __id = "isPaused.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Runs the managed Cancel when Java calls cancel on a managed implementation; nothing is
		/// returned to Java.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			ITaskHandler __this = global::Java.Lang.Object.GetObject<ITaskHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			// Forwards to the Java cancel; any effect on IsCancelled is up to the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Same lookup as the other n_ methods; the managed Pause runs on the thread that Java
		/// called from.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			ITaskHandler __this = global::Java.Lang.Object.GetObject<ITaskHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		public unsafe void Pause ()
		{
			const string __id = "pause.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			ITaskHandler __this = global::Java.Lang.Object.GetObject<ITaskHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resume is forwarded whether or not SupportResume is true; the Java object decides what
		/// it does.
		/// </summary>
		public unsafe void Resume ()
		{
			const string __id = "resume.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_supportCancel;
#pragma warning disable 0169
		/// <summary>
		/// The three Support handlers share the Func&lt;IntPtr, IntPtr, bool&gt; shape: JNI
		/// environment, this handle, and a boolean result for Java.
		/// </summary>
		static Delegate GetSupportCancelHandler ()
		{
			if (cb_supportCancel == null)
				cb_supportCancel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportCancel);
			return cb_supportCancel;
		}

		static bool n_SupportCancel (IntPtr jnienv, IntPtr native__this)
		{
			ITaskHandler __this = global::Java.Lang.Object.GetObject<ITaskHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportCancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Not cached: each call asks the Java object again.
		/// </summary>
		public unsafe bool SupportCancel ()
		{
			const string __id = "supportCancel.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_supportPause;
#pragma warning disable 0169
		static Delegate GetSupportPauseHandler ()
		{
			if (cb_supportPause == null)
				cb_supportPause = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportPause);
			return cb_supportPause;
		}

		static bool n_SupportPause (IntPtr jnienv, IntPtr native__this)
		{
			ITaskHandler __this = global::Java.Lang.Object.GetObject<ITaskHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportPause ();
		}
#pragma warning restore 0169

		public unsafe bool SupportPause ()
		{
			const string __id = "supportPause.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_supportResume;
#pragma warning disable 0169
		static Delegate GetSupportResumeHandler ()
		{
			if (cb_supportResume == null)
				cb_supportResume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportResume);
			return cb_supportResume;
		}

		static bool n_SupportResume (IntPtr jnienv, IntPtr native__this)
		{
			ITaskHandler __this = global::Java.Lang.Object.GetObject<ITaskHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportResume ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Last of the eight forwarding members; like the others, it passes null because the Java
		/// method takes no arguments.
		/// </summary>
		public unsafe bool SupportResume ()
		{
			const string __id = "supportResume.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	}
}
