// Stand-in, not the real Java.Interop: the members of Java.Interop that the binding calls, run on
// the in-process Java object world of JavaWorld.cs instead of a Java VM.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Java.Interop.StandIn;

namespace Java.Interop {

	public interface IJavaPeerable : IDisposable {
		JniPeerMembers JniPeerMembers { get; }
		JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// Carries only a handle, without the local, global or weak reference type that Java.Interop's
	/// JniObjectReference records.
	/// </summary>
	public struct JniObjectReference {
		internal JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Only int and object-reference constructors exist, unlike Java.Interop's, which also takes
	/// the other primitive types, so float arguments cannot be passed through this struct.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly IntPtr l;

		public JniArgumentValue (int value)
		{
			this = default;
			i = value;
		}

		public JniArgumentValue (IntPtr value)
		{
			this = default;
			l = value;
		}
	}

	public sealed class JniType {
		internal readonly JavaClass Class;

		internal JniType (string name)
		{
			Class = JavaWorld.FindClass (name);
			PeerReference = new JniObjectReference (JavaWorld.NewReference (Class));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType? jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		// Found on first use, so an unknown class fails where it is used, as NoClassDefFoundError would.
		public JniType JniPeerType => LazyInitializer.EnsureInitialized (ref jniPeerType, () => new JniType (jniPeerTypeName));

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniStaticFields StaticFields { get; }

		// "name.signature" split at the first dot.
		static (string, string) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		public sealed class JniInstanceMethods {
			internal JniInstanceMethods ()
			{
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var (name, signature) = Split (encodedMember);
				// Always a virtual call on the object's own Java class; Java.Interop's version can
				// instead call the declaring class's method non-virtually.
				var result = JavaWorld.Invoke (JavaWorld.Get (self.PeerReference.Handle), name, signature, JavaWorld.ReadArguments (signature, parameters));
				return new JniObjectReference (JavaWorld.NewReference ((JavaObject?) result));
			}
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				var (name, signature) = Split (encodedMember);
				var result = JavaWorld.InvokeStatic (members.JniPeerType.Class, name, signature, JavaWorld.ReadArguments (signature, parameters));
				return new JniObjectReference (JavaWorld.NewReference ((JavaObject?) result));
			}
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				var (name, type) = Split (encodedMember);
				return new JniObjectReference (JavaWorld.NewReference (members.JniPeerType.Class.GetStaticField (name, type)));
			}
		}
	}

	// Maps Java type names to managed types through the packages that each assembly's
	// Java.Interop.__TypeRegistrations.RegisterPackages registers; the runtime calls that once for
	// every loaded assembly, as the Android runtime does at start.
	public static class TypeManager {
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();
		static volatile bool assembliesLoaded = true;

		static TypeManager ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => assembliesLoaded = true;
		}

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages) {
				for (int i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages [packages [i]] = list = new List<Converter<string, Type>> ();
					list.Add (lookups [i]);
				}
			}
		}

		// The managed type name of a "javaType:ManagedType" entry whose Java type is javaType.
		public static string? LookupTypeMapping (string[]? mappings, string javaType)
		{
			foreach (var m in mappings ?? Array.Empty<string> ()) {
				int colon = m.IndexOf (':');
				if (string.CompareOrdinal (m, 0, javaType, 0, colon) == 0 && javaType.Length == colon)
					return m.Substring (colon + 1);
			}
			return null;
		}

		internal static Type? GetJavaToManagedType (string javaType)
		{
			List<Converter<string, Type>>? lookups;
			lock (packages) {
				// Only when an assembly has loaded since the last look, not on every lookup.
				if (assembliesLoaded) {
					assembliesLoaded = false;
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
						if (!registered.Add (assembly))
							continue;
						assembly.GetType ("Java.Interop.__TypeRegistrations")
							?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
							?.Invoke (null, null);
					}
				}
				int slash = javaType.LastIndexOf ('/');
				if (slash < 0 || !packages.TryGetValue (javaType.Substring (0, slash), out lookups))
					return null;
				lookups = new List<Converter<string, Type>> (lookups);
			}
			foreach (var lookup in lookups) {
				var type = lookup (javaType);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
