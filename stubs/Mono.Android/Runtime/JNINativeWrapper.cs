// Stand-in for the host runtime: wraps a connector's Func<>/Action<> in a delegate of a non-generic type that
// can be handed to Java as a native method (jboolean as one byte, jchar as two), and turns a C# exception
// thrown inside into a pending Java exception for the Java caller.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Java.Interop;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		static readonly object gate = new object ();
		static readonly Dictionary<string, Type> delegateTypes = new Dictionary<string, Type> ();
		static readonly List<Delegate> keep = new List<Delegate> ();
		static ModuleBuilder module;
		static readonly JniType runtimeException = new JniType ("java/lang/RuntimeException");

		static Type Native (Type t) => t == typeof (bool) ? typeof (byte) : t == typeof (char) ? typeof (ushort) : t;

		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			var invoke = dlg.GetType ().GetMethod ("Invoke");
			var ps = invoke.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var nps = ps.Select (Native).ToArray ();
			var ret = Native (invoke.ReturnType);
			var dm = new DynamicMethod ("jni_" + dlg.Method.Name, ret, new [] { dlg.GetType () }.Concat (nps).ToArray (), typeof (JNINativeWrapper).Module, true);
			var il = dm.GetILGenerator ();
			var result = ret == typeof (void) ? null : il.DeclareLocal (ret);
			il.BeginExceptionBlock ();
			il.Emit (OpCodes.Ldarg_0);
			for (int i = 0; i < ps.Length; i++) {
				il.Emit (OpCodes.Ldarg, (short) (i + 1));
				if (ps [i] == typeof (bool)) {
					il.Emit (OpCodes.Ldc_I4_0);
					il.Emit (OpCodes.Cgt_Un);
				}
			}
			il.Emit (OpCodes.Callvirt, invoke);
			if (result != null)
				il.Emit (OpCodes.Stloc, result);
			il.BeginCatchBlock (typeof (Exception));
			il.Emit (OpCodes.Call, typeof (JNINativeWrapper).GetMethod (nameof (OnException), BindingFlags.Static | BindingFlags.NonPublic));
			il.EndExceptionBlock ();
			if (result != null)
				il.Emit (OpCodes.Ldloc, result);
			il.Emit (OpCodes.Ret);
			var wrapped = dm.CreateDelegate (DelegateType (ret, nps), dlg);
			lock (gate)
				keep.Add (wrapped);
			return wrapped;
		}

		// A Java caller sees a Java.Lang.Throwable as that Java throwable, any other C# exception as a
		// java.lang.RuntimeException with the C# type name and message.
		static void OnException (Exception e)
		{
			try {
				if (e is Java.Lang.Throwable t && t.Handle != IntPtr.Zero)
					Jni.Throw (t.Handle);
				else
					Jni.ThrowNew (runtimeException.PeerReference.Handle, e.GetType ().FullName + ": " + e.Message);
			} catch {
			}
		}

		static Type DelegateType (Type ret, Type [] ps)
		{
			var key = ret.FullName + "(" + string.Join (",", ps.Select (p => p.FullName)) + ")";
			lock (gate) {
				if (delegateTypes.TryGetValue (key, out var t))
					return t;
				module ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JniNativeDelegates"), AssemblyBuilderAccess.Run)
					.DefineDynamicModule ("JniNativeDelegates");
				var tb = module.DefineType ("D" + delegateTypes.Count, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass,
					typeof (MulticastDelegate));
				tb.DefineConstructor (MethodAttributes.RTSpecialName | MethodAttributes.SpecialName | MethodAttributes.HideBySig | MethodAttributes.Public,
					CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) })
					.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
				tb.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, ret, ps)
					.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
				return delegateTypes [key] = tb.CreateType ();
			}
		}
	}
}
