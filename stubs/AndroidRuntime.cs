// Stand-in, not the real Mono.Android: the members of Android.Runtime that the binding calls, run
// on the in-process Java object world of JavaWorld.cs instead of JNI and a Java VM.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;
using Java.Interop.StandIn;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string? Signature { get; set; }

		public string? Connector { get; set; }

		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>
	/// Only int, float and object-reference constructors exist, unlike Mono.Android's JValue, which
	/// also takes bool, byte, char, short, long and double.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly float f;
		[FieldOffset (0)] readonly IntPtr l;

		public JValue (int value)
		{
			this = default;
			i = value;
		}

		public JValue (float value)
		{
			this = default;
			f = value;
		}

		public JValue (IntPtr value)
		{
			this = default;
			l = value;
		}
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, so a handler's exception reaches the caller directly;
		/// Mono.Android's CreateDelegate wraps it to pass such exceptions to its
		/// unhandled-exception handling.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class JNIEnv {
		/// <summary>
		/// Local and global references are one kind of table entry here: a global ref is just
		/// another handle to the same object, and both Delete methods below simply drop the handle.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return JavaWorld.NewReference (JavaWorld.Get (jobject));
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			JavaWorld.DeleteReference (jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			JavaWorld.DeleteReference (jobject);
		}

		internal static void DeleteRef (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaWorld.DeleteReference (handle);
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaWorld.NewReference (JavaWorld.Get (jobject)!.Class);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var value = JavaWorld.Get (obj);
			return value == null || value.Class.IsAssignableTo ((JavaClass) JavaWorld.Get (clazz)!);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaWorld.Get (jobject)!.Class.DottedName;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaWorld.GetMethodId ((JavaClass) JavaWorld.Get (kls)!, name, signature);
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return CallObjectMethod (jobject, jmethod, null);
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return JavaWorld.NewReference ((JavaObject?) JavaWorld.Call (jobject, jmethod, parms));
		}

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (int) JavaWorld.Call (jobject, jmethod, null)!;
		}

		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (float) JavaWorld.Call (jobject, jmethod, null)!;
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			JavaWorld.Call (jobject, jmethod, parms);
		}

		public static IntPtr NewString (string? text)
		{
			return text == null ? IntPtr.Zero : JavaWorld.NewReference (new JavaString (text));
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (JavaString?) JavaWorld.Get (value);
			DeleteRef (value, transfer);
			return s?.Value;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value)
		{
			return value == null ? IntPtr.Zero : JavaWorld.NewReference (JavaWorld.Get (value.Handle));
		}

		// The elements of a Java object array, each wrapped as element_type.
		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var array = (JavaArray?) JavaWorld.Get (array_ptr);
			DeleteRef (array_ptr, transfer);
			if (array == null)
				return null;
			var result = Array.CreateInstance (element_type, array.Items.Length);
			for (int i = 0; i < result.Length; i++)
				result.SetValue (global::Java.Lang.Object.GetObject (JavaWorld.NewReference (array.Items [i]), JniHandleOwnership.TransferLocalRef, element_type), i);
			return result;
		}
	}

	public class JavaList<T> {
		JavaList ()
		{
		}

		// The list's elements, each through GetObject<T>.
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (global::Java.Interop.StandIn.JavaList?) JavaWorld.Get (handle);
			JNIEnv.DeleteRef (handle, transfer);
			if (list == null)
				return null;
			// A plain List<T> copy, unlike Mono.Android's JavaList<T>, which stays backed by the
			// Java list, so changes to the result do not reach the Java side.
			var items = new List<T> ();
			foreach (var item in list.Items)
				items.Add ((T) (object) global::Java.Lang.Object.GetObject (JavaWorld.NewReference (item), JniHandleOwnership.TransferLocalRef, typeof (T))!);
			return items;
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			var objects = new List<JavaObject?> ();
			foreach (var item in items)
				objects.Add (item == null ? null : JavaWorld.Get (((IJavaObject) item).Handle));
			return JavaWorld.NewReference (new global::Java.Interop.StandIn.JavaList (objects));
		}
	}
}
