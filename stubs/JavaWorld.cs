// Stand-in, not the real Android runtime: the small in-process Java object world behind the
// JNI calls of this stand-in Mono.Android. Every JNI reference, local or global, is a key into one
// table of Java-side objects; classes carry their JNI name, superclass, interfaces, methods and
// static fields, and a call dispatches on the object's own class by exact name and JNI signature.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Java.Interop.StandIn {

	internal delegate object? JavaBody (JavaObject? self, object?[] args);

	internal class JavaObject {
		public JavaClass Class;

		public JavaObject (JavaClass @class)
		{
			Class = @class;
		}
	}

	internal sealed class JavaString : JavaObject {
		public readonly string Value;

		public JavaString (string value) : base (JavaWorld.FindClass ("java/lang/String"))
		{
			Value = value;
		}
	}

	internal sealed class JavaList : JavaObject {
		public readonly List<JavaObject?> Items;

		public JavaList (IEnumerable<JavaObject?> items) : base (JavaWorld.FindClass ("java/util/ArrayList"))
		{
			Items = new List<JavaObject?> (items);
		}
	}

	internal sealed class JavaArray : JavaObject {
		public readonly JavaObject?[] Items;

		public JavaArray (JavaClass @class, JavaObject?[] items) : base (@class)
		{
			Items = items;
		}
	}

	internal sealed class JavaEnumConstant : JavaObject {
		public readonly string Name;

		public JavaEnumConstant (JavaClass @class, string name) : base (@class)
		{
			Name = name;
		}
	}

	internal sealed class JavaMethod {
		public readonly bool IsStatic;
		public readonly JavaBody Body;

		public JavaMethod (bool isStatic, JavaBody body)
		{
			IsStatic = isStatic;
			Body = body;
		}

		// The parameter types of a JNI signature, each as its descriptor: "I", "F", "Ljava/lang/String;", "[I".
		public static List<string> ParameterTypes (string signature)
		{
			var types = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				types.Add (signature.Substring (start, i - start));
			}
			return types;
		}

		public static char ReturnType (string signature)
		{
			return signature [signature.IndexOf (')') + 1];
		}
	}

	internal sealed class JavaClass : JavaObject {
		public readonly string Name;
		public JavaClass? Super;
		public readonly JavaClass[] Interfaces;
		readonly ConcurrentDictionary<string, JavaMethod> methods = new ConcurrentDictionary<string, JavaMethod> ();
		readonly ConcurrentDictionary<string, JavaObject?> staticFields = new ConcurrentDictionary<string, JavaObject?> ();

		public JavaClass (JavaClass? metaClass, string name, JavaClass? super, JavaClass[] interfaces) : base (metaClass!)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
		}

		public string DottedName => Name.Replace ('/', '.');

		public JavaClass Method (string name, string signature, JavaBody body)
		{
			methods [name + signature] = new JavaMethod (false, body);
			return this;
		}

		public JavaClass Static (string name, string signature, JavaBody body)
		{
			methods [name + signature] = new JavaMethod (true, body);
			return this;
		}

		public JavaClass Field (string name, string type, JavaObject? value)
		{
			staticFields [name + "." + type] = value;
			return this;
		}

		public JavaObject? GetStaticField (string name, string type)
		{
			if (!staticFields.TryGetValue (name + "." + type, out var value))
				throw JavaWorld.Error ("java.lang.NoSuchFieldError", name);
			return value;
		}

		// The method of that exact name and signature on this class or its superclasses.
		public JavaMethod? FindMethod (string name, string signature)
		{
			// Only superclasses are searched, not interfaces, so a default method declared on a
			// Java interface is never found here as a JVM would find it.
			for (var c = this; c != null; c = c.Super)
				if (c.methods.TryGetValue (name + signature, out var m))
					return m;
			return null;
		}

		public bool IsAssignableTo (JavaClass other)
		{
			if (other == this)
				return true;
			if (Super != null && Super.IsAssignableTo (other))
				return true;
			foreach (var i in Interfaces)
				if (i.IsAssignableTo (other))
					return true;
			return false;
		}
	}

	internal static class JavaWorld {
		static readonly ConcurrentDictionary<IntPtr, JavaObject> references = new ConcurrentDictionary<IntPtr, JavaObject> ();
		static readonly ConcurrentDictionary<string, JavaClass> classes = new ConcurrentDictionary<string, JavaClass> ();
		static readonly ConcurrentDictionary<IntPtr, string> methodIds = new ConcurrentDictionary<IntPtr, string> ();
		static readonly ConcurrentDictionary<string, IntPtr> methodKeys = new ConcurrentDictionary<string, IntPtr> ();
		static long nextReference = 0x1000;
		static long nextMethodId = 0x10;

		public static readonly JavaObject ApplicationContext;

		static JavaWorld ()
		{
			var classClass = new JavaClass (null, "java/lang/Class", null, Array.Empty<JavaClass> ());
			classClass.Class = classClass;
			classes [classClass.Name] = classClass;
			var obj = Define ("java/lang/Object", null);
			classClass.Super = obj;
			// java/lang/Object gets only toString; equals, hashCode, getClass and the rest are
			// absent, so calling them ends in NoSuchMethodError.
			obj.Method ("toString", "()Ljava/lang/String;", (self, a) =>
					new JavaString (self!.Class.DottedName + "@" + RuntimeHelpers.GetHashCode (self).ToString ("x")));
			Define ("java/lang/String", obj)
				.Method ("toString", "()Ljava/lang/String;", (self, a) => self);
			Define ("java/lang/Enum", obj)
				.Method ("toString", "()Ljava/lang/String;", (self, a) => new JavaString (((JavaEnumConstant) self!).Name));
			Define ("java/util/ArrayList", obj, Define ("java/util/List", null));

			var context = Define ("android/content/Context", obj);
			ApplicationContext = new JavaObject (Define ("android/app/Application", context));
			global::Android.Graphics.JavaGraphics.Define ();
			PageLibrary.Define ();
		}

		public static JavaClass Define (string name, JavaClass? super, params JavaClass[] interfaces)
		{
			var c = new JavaClass (classes ["java/lang/Class"], name, super, interfaces);
			classes [name] = c;
			return c;
		}

		// An enum class with its constants as static fields, valueOf and values.
		public static JavaClass DefineEnum (string name, params string[] constants)
		{
			// Enum constants have only toString, inherited from java/lang/Enum; name, ordinal and
			// compareTo are not defined as they are in Java.
			var c = Define (name, FindClass ("java/lang/Enum"));
			var values = new JavaObject?[constants.Length];
			for (int i = 0; i < constants.Length; i++)
				c.Field (constants [i], "L" + name + ";", values [i] = new JavaEnumConstant (c, constants [i]));
			var arrayClass = ArrayClass ("L" + name + ";");
			c.Static ("values", "()[L" + name + ";", (self, a) => new JavaArray (arrayClass, (JavaObject?[]) values.Clone ()));
			c.Static ("valueOf", "(Ljava/lang/String;)L" + name + ";", (self, a) => {
				var n = (a [0] as JavaString)?.Value ?? throw Error ("java.lang.NullPointerException", "Name is null");
				return Array.Find (values, v => ((JavaEnumConstant) v!).Name == n)
					?? throw new global::Java.Lang.IllegalArgumentException ("No enum constant " + name.Replace ('/', '.').Replace ('$', '.') + "." + n);
			});
			return c;
		}

		public static JavaClass ArrayClass (string elementType)
		{
			// Array classes extend Object with no interfaces, whereas Java arrays also implement
			// Cloneable and Serializable.
			return classes.GetOrAdd ("[" + elementType, n => new JavaClass (classes ["java/lang/Class"], n, classes ["java/lang/Object"], Array.Empty<JavaClass> ()));
		}

		public static JavaClass FindClass (string name)
		{
			if (!classes.TryGetValue (name, out var c))
				throw Error ("java.lang.NoClassDefFoundError", name);
			return c;
		}

		public static global::Java.Lang.Throwable Error (string javaName, string message)
		{
			// Every Java error becomes a plain Java.Lang.Throwable with the Java class name in its
			// message, not a matching managed type, so catching a specific Java error type misses
			// it.
			return new global::Java.Lang.Throwable (javaName + ": " + message);
		}

		/// <summary>
		/// References stay in the table until deleted; unlike JNI local references, none are freed
		/// when a call returns.
		/// </summary>
		public static IntPtr NewReference (JavaObject? value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = (IntPtr) Interlocked.Increment (ref nextReference);
			references [handle] = value;
			return handle;
		}

		public static JavaObject? Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (!references.TryGetValue (handle, out var value))
				throw Error ("java.lang.IllegalStateException", "invalid JNI reference 0x" + handle.ToString ("x"));
			return value;
		}

		public static void DeleteReference (IntPtr handle)
		{
			references.TryRemove (handle, out _);
		}

		public static IntPtr GetMethodId (JavaClass @class, string name, string signature)
		{
			Resolve (@class, name, signature, false);
			return methodKeys.GetOrAdd (name + signature, key => {
				var id = (IntPtr) Interlocked.Increment (ref nextMethodId);
				methodIds [id] = key;
				return id;
			});
		}

		public static unsafe object? Call (IntPtr self, IntPtr methodId, void* args)
		{
			var key = methodIds [methodId];
			int paren = key.IndexOf ('(');
			var signature = key.Substring (paren);
			return Invoke (Get (self), key.Substring (0, paren), signature, ReadArguments (signature, args));
		}

		// Calls the method of that name and signature on the object's own class.
		public static object? Invoke (JavaObject? self, string name, string signature, params object?[] args)
		{
			if (self == null)
				throw Error ("java.lang.NullPointerException", name);
			return Resolve (self.Class, name, signature, false).Body (self, args);
		}

		public static object? InvokeStatic (JavaClass @class, string name, string signature, object?[] args)
		{
			return Resolve (@class, name, signature, true).Body (null, args);
		}

		// The method of that name and signature on the class or its superclasses, static or not as asked.
		static JavaMethod Resolve (JavaClass @class, string name, string signature, bool isStatic)
		{
			var m = @class.FindMethod (name, signature);
			if (m == null || m.IsStatic != isStatic)
				throw Error ("java.lang.NoSuchMethodError", @class.DottedName + "." + name + signature);
			return m;
		}

		// Reads the arguments behind a JValue* or JniArgumentValue* (8 bytes each) by the signature's parameter types.
		public static unsafe object?[] ReadArguments (string signature, void* args)
		{
			var types = JavaMethod.ParameterTypes (signature);
			var values = new object? [types.Count];
			long* slot = (long*) args;
			for (int i = 0; i < values.Length; i++) {
				values [i] = types [i] switch {
					"I" => *(int*) (slot + i),
					"F" => *(float*) (slot + i),
					_ => Get (*(IntPtr*) (slot + i)),
				};
			}
			return values;
		}
	}
}
