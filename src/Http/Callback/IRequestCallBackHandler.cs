/*
 * Connects a progress callback between managed and Java code: IRequestCallBackHandler is the
 * contract and IRequestCallBackHandlerInvoker wraps a Java implementation of it. Managed calls to
 * UpdateProgress on the invoker go to the Java method. Java calls into a managed implementation
 * arrive at n_UpdateProgress_JJ through the delegate that GetUpdateProgress_JJHandler creates once
 * and caches. The invoker holds a global reference to the wrapped object's class until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pelrilix.Xutils.Http.Callback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pelrilix.xutils.http.callback']/interface[@name='RequestCallBackHandler']"
	[Register ("com/pelrilix/xutils/http/callback/RequestCallBackHandler", "", "Com.Pelrilix.Xutils.Http.Callback.IRequestCallBackHandlerInvoker")]
	public interface IRequestCallBackHandler : IJavaObject {

		// Told how far reading has come (total is -1 when unknown); returns false to stop reading.
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.http.callback']/interface[@name='RequestCallBackHandler']/method[@name='updateProgress' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("updateProgress", "(JJ)Z", "GetUpdateProgress_JJHandler:Com.Pelrilix.Xutils.Http.Callback.IRequestCallBackHandlerInvoker, Xutils")]
		bool UpdateProgress (long total, long current);
	}

	[global::Android.Runtime.Register ("com/pelrilix/xutils/http/callback/RequestCallBackHandler", DoNotGenerateAcw=true)]
	internal class IRequestCallBackHandlerInvoker : global::Java.Lang.Object, IRequestCallBackHandler {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/pelrilix/xutils/http/callback/RequestCallBackHandler", typeof (IRequestCallBackHandlerInvoker));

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
		/// Global class reference taken in the constructor and used as ThresholdClass; Dispose
		/// releases it and zeroes the field.
		/// </summary>
		IntPtr class_ref;

		public static IRequestCallBackHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequestCallBackHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle; an object of another Java
			// type throws InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pelrilix.xutils.http.callback.RequestCallBackHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestCallBackHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, kept only long enough to make the global
			// one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_updateProgress_JJ;
#pragma warning disable 0169
		static Delegate GetUpdateProgress_JJHandler ()
		{
			if (cb_updateProgress_JJ == null)
				cb_updateProgress_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, bool>) n_UpdateProgress_JJ);
			return cb_updateProgress_JJ;
		}

		static bool n_UpdateProgress_JJ (IntPtr jnienv, IntPtr native__this, long total, long current)
		{
			// The Java caller keeps ownership of its handle, hence DoNotTransfer; total and
			// current arrive as plain longs.
			IRequestCallBackHandler __this = global::Java.Lang.Object.GetObject<IRequestCallBackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateProgress (total, current);
		}
#pragma warning restore 0169

		public unsafe bool UpdateProgress (long total, long current)
		{
			const string __id = "updateProgress.(JJ)Z";
			// Two argument slots on the stack, one per Java long in the (JJ)Z signature, in the
			// order total then current.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (total);
			__args [1] = new JniArgumentValue (current);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
	}
}
