// Stand-in, not the real Mono.Android: Java.Lang.Object with the managed peers of Java objects,
// the Java-side classes of C# implementations of bound interfaces, and Java failures as managed
// exceptions, all on the in-process Java object world of JavaWorld.cs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using Java.Interop.StandIn;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// The managed peer of each Java object that has one.
		static readonly ConcurrentDictionary<JavaObject, Object> peers = new ConcurrentDictionary<JavaObject, Object> ();

		// A C# object created with new gets a Java-side object of its own class.
		public Object ()
		{
			SetHandle (JavaWorld.NewReference (new JavaObject (ManagedClasses.ClassOf (GetType ()))), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		void SetHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (handle);
			JNIEnv.DeleteRef (handle, transfer);
			if (Handle != IntPtr.Zero)
				peers.TryAdd (JavaWorld.Get (Handle)!, this);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) GetObject (handle, transfer, typeof (T));
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) GetObject (handle, transfer, typeof (T));
		}

		// The existing peer of that Java object where it is a `type`; else a new one of the type
		// that the registered packages map its class to, else of the invoker that an interface's
		// Register names, else of `type` itself.
		internal static IJavaObject? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var value = JavaWorld.Get (handle);
			if (value == null)
				return null;
			if (peers.TryGetValue (value, out var peer) && type.IsInstanceOfType (peer)) {
				JNIEnv.DeleteRef (handle, transfer);
				return peer;
			}
			var peerType = PeerType (value.Class, type);
			var constructor = peerType.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, new [] { typeof (IntPtr), typeof (JniHandleOwnership) })
				?? throw new NotSupportedException (peerType.FullName + " has no (IntPtr, JniHandleOwnership) constructor.");
			return (IJavaObject) constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null);
		}

		static Type PeerType (JavaClass? javaClass, Type type)
		{
			for (var c = javaClass; c != null; c = c.Super) {
				var mapped = TypeManager.GetJavaToManagedType (c.Name);
				if (mapped != null && !mapped.IsAbstract && type.IsAssignableFrom (mapped))
					return mapped;
			}
			if (type.IsInterface)
				return type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)!;
			return type;
		}

		public override string? ToString ()
		{
			var text = (JavaString?) JavaWorld.Invoke (JavaWorld.Get (Handle)!, "toString", "()Ljava/lang/String;");
			return text?.Value;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			peers.TryRemove (new KeyValuePair<JavaObject, Object> (JavaWorld.Get (Handle)!, this));
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public class Throwable : Exception {
		public Throwable (string message) : base (message)
		{
		}
	}

	public class IllegalArgumentException : Throwable {
		public IllegalArgumentException (string message) : base (message)
		{
		}
	}

	// The Java-side class of a C# class: it implements the Java interfaces that the Register of its
	// bound interfaces names, and each of their registered members calls the C# member through the
	// n_* handler that the member's connector gives.
	internal static class ManagedClasses {
		static readonly ConcurrentDictionary<Type, JavaClass> classes = new ConcurrentDictionary<Type, JavaClass> ();

		public static JavaClass ClassOf (Type type)
		{
			return classes.GetOrAdd (type, Create);
		}

		static JavaClass Create (Type type)
		{
			var bound = type.GetCustomAttribute<RegisterAttribute> (false);
			if (bound != null)
				return JavaWorld.FindClass (bound.Name);
			var interfaces = new List<Type> ();
			foreach (var i in type.GetInterfaces ())
				if (i.GetCustomAttribute<RegisterAttribute> () != null)
					interfaces.Add (i);
			var c = JavaWorld.Define (type.FullName!.Replace ('.', '/').Replace ('+', '$'), ClassOf (type.BaseType!),
					interfaces.ConvertAll (i => JavaWorld.FindClass (i.GetCustomAttribute<RegisterAttribute> ()!.Name)).ToArray ());
			foreach (var i in interfaces)
				foreach (var m in i.GetMethods ()) {
					var r = m.GetCustomAttribute<RegisterAttribute> ();
					if (r?.Connector != null && r.Signature != null)
						c.Method (r.Name, r.Signature, Call (r.Connector, r.Signature));
				}
			return c;
		}

		// Invokes the handler with (jnienv, a reference to the object, the arguments as IntPtr / int /
		// float by the signature) and turns an IntPtr result back into its object.
		static JavaBody Call (string connector, string signature)
		{
			Delegate? handler = null;
			var types = JavaMethod.ParameterTypes (signature);
			char returns = JavaMethod.ReturnType (signature);
			return (self, args) => {
				handler ??= Handler (connector);
				var values = new object? [args.Length + 2];
				values [0] = IntPtr.Zero;
				values [1] = JavaWorld.NewReference (self);
				for (int i = 0; i < args.Length; i++)
					values [i + 2] = types [i] == "I" || types [i] == "F" ? args [i] : JavaWorld.NewReference ((JavaObject?) args [i]);
				object? result;
				try {
					result = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
				} finally {
					for (int i = 1; i < values.Length; i++)
						if (values [i] is IntPtr reference)
							JavaWorld.DeleteReference (reference);
				}
				if (returns != 'L' && returns != '[')
					return result;
				var handle = (IntPtr) result!;
				var value = JavaWorld.Get (handle);
				JavaWorld.DeleteReference (handle);
				return value;
			};
		}

		// "GetXHandler:Type, Assembly": the static GetXHandler of Type gives the delegate.
		static Delegate Handler (string connector)
		{
			int colon = connector.IndexOf (':');
			var type = Type.GetType (connector.Substring (colon + 1), true)!;
			var getter = type.GetMethod (connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (type.FullName, connector.Substring (0, colon));
			return (Delegate) getter.Invoke (null, BindingFlags.DoNotWrapExceptions, null, null, null)!;
		}
	}
}
