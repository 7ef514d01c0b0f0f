// Stand-in for the host runtime: JavaCast and the event helpers the bindings use.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaObjectExtensions
	{
		// The same Java object seen as TResult, after checking that it is an instance of TResult's Java type.
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null || instance is TResult)
				return (TResult) instance;
			var h = instance.Handle;
			var type = typeof (TResult);
			if (Peers.RegisterOf (type) != null && !Jni.IsInstanceOf (h, Peers.ClassRef (type)))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (h)}' to type '{Peers.JniName (type).Replace ('/', '.')}'.");
			if (Peers.Peek (h) is TResult p)
				return p;
			return (TResult) Peers.Create (Peers.Resolve (h, type), h, JniHandleOwnership.DoNotTransfer);
		}
	}

	// Adds and removes C# event handlers through one implementor object set as a Java listener.
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (!empty (impl))
				return;
			unsetListener (impl);
			impl.Dispose ();
			implementor = null;
		}
	}
}
