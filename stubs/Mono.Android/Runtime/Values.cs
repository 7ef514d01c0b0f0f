// Stand-in for the host runtime: the JNI value types and attributes the bindings use.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	/// <summary>
	/// Java.Interop's enum also has a WeakGlobal member, but this stub stops at Global.
	/// </summary>
	public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2 }

	// A JNI reference (local or global) as a value.
	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}
	}

	// The 8-byte jvalue union passed to the Call…MethodA functions.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal ushort c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}
}

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	// The jvalue union, as the hand-written invoker code uses it.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue
	{
		[FieldOffset (0)] Java.Interop.JniArgumentValue v;

		public JValue (bool value) { v = new Java.Interop.JniArgumentValue (value); }
		public JValue (sbyte value) { v = new Java.Interop.JniArgumentValue (value); }
		public JValue (char value) { v = new Java.Interop.JniArgumentValue (value); }
		public JValue (short value) { v = new Java.Interop.JniArgumentValue (value); }
		public JValue (int value) { v = new Java.Interop.JniArgumentValue (value); }
		public JValue (long value) { v = new Java.Interop.JniArgumentValue (value); }
		public JValue (float value) { v = new Java.Interop.JniArgumentValue (value); }
		public JValue (double value) { v = new Java.Interop.JniArgumentValue (value); }
		public JValue (IntPtr value) { v = new Java.Interop.JniArgumentValue (value); }
		public JValue (Java.Interop.JniObjectReference value) { v = new Java.Interop.JniArgumentValue (value); }
	}

	// Names the Java class, method or field a C# type or member stands for (and the connector Java calls).
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor |
		AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	// Marks a C# attribute as the image of a Java annotation.
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName) { JavaName = javaName; }
		public string JavaName { get; }
	}
}
