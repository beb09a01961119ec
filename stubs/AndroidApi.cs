// Stand-in, not the real Mono.Android: the few android.graphics / android.content / android.app
// objects that the binding, its example and its tests use, with their Java side, on the in-process
// Java object world of JavaWorld.cs. A Bitmap here only has a size: nothing draws pixels.
using System;
using Android.Runtime;
using Java.Interop;
using Java.Interop.StandIn;

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed class Bitmap : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap", typeof (Bitmap));

		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The config argument is never read on the Java side (see Define below): every bitmap here
		/// records only its width and height, whereas Android allocates the pixel memory in the
		/// requested config.
		/// </summary>
		public static unsafe Bitmap? CreateBitmap (int width, int height, Config? config)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (config == null ? IntPtr.Zero : config.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createBitmap.(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", __args);
			return GetObject<Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public int Width => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (_members.JniPeerType.PeerReference.Handle, "getWidth", "()I"));

		public int Height => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (_members.JniPeerType.PeerReference.Handle, "getHeight", "()I"));

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw=true)]
		public sealed class Config : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap$Config", typeof (Config));

			internal Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public static Config? Argb8888 => GetObject<Config> (_members.StaticFields.GetObjectValue ("ARGB_8888.Landroid/graphics/Bitmap$Config;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/graphics/Typeface", DoNotGenerateAcw=true)]
	public class Typeface : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Typeface", typeof (Typeface));

		protected Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static Typeface? Monospace => GetObject<Typeface> (_members.StaticFields.GetObjectValue ("MONOSPACE.Landroid/graphics/Typeface;").Handle, JniHandleOwnership.TransferLocalRef);
	}

	// The Java side of the classes above.
	internal static class JavaGraphics {
		sealed class JavaBitmap : JavaObject {
			public readonly int Width, Height;

			public JavaBitmap (JavaClass @class, int width, int height) : base (@class)
			{
				Width = width;
				Height = height;
			}
		}

		internal static void Define ()
		{
			JavaWorld.DefineEnum ("android/graphics/Bitmap$Config", "ARGB_8888");
			var bitmap = JavaWorld.Define ("android/graphics/Bitmap", JavaWorld.FindClass ("java/lang/Object"));
			bitmap.Static ("createBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", (self, a) => {
				if ((int) a [0]! <= 0 || (int) a [1]! <= 0)
					throw new global::Java.Lang.IllegalArgumentException ("width and height must be > 0");
				return new JavaBitmap (bitmap, (int) a [0]!, (int) a [1]!);
			});
			bitmap.Method ("getWidth", "()I", (self, a) => ((JavaBitmap) self!).Width);
			bitmap.Method ("getHeight", "()I", (self, a) => ((JavaBitmap) self!).Height);
			var typeface = JavaWorld.Define ("android/graphics/Typeface", JavaWorld.FindClass ("java/lang/Object"));
			// MONOSPACE is a plain object of class Typeface with no methods and no font data,
			// unlike Android's, which is a real fixed-width font.
			typeface.Field ("MONOSPACE", "Landroid/graphics/Typeface;", new JavaObject (typeface));
		}
	}
}

namespace Android.Content {

	/// <summary>
	/// Only a handle in this stub: none of Android's Context members exist, so code that needs
	/// resources, services or files from a context cannot run against it.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.App {

	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : global::Android.Content.Context {
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The process's one application object, which the runtime sets up at start.
		public static global::Android.Content.Context Context =>
			GetObject<global::Android.Content.Context> (JavaWorld.NewReference (JavaWorld.ApplicationContext), JniHandleOwnership.TransferLocalRef)!;
	}
}

// Namespaces that the binding's files name in using lines; an empty namespace does not cross an assembly boundary.
namespace Android.Views { internal static class NamespacePlaceholder { } }
namespace Android.Widget { internal static class NamespacePlaceholder { } }
namespace Android.Graphics.Drawables { internal static class NamespacePlaceholder { } }
namespace Android.OS { internal static class NamespacePlaceholder { } }
namespace Android.Provider { internal static class NamespacePlaceholder { } }
namespace Android.Database { internal static class NamespacePlaceholder { } }
namespace Android.Text { internal static class NamespacePlaceholder { } }
namespace Android.Text.Style { internal static class NamespacePlaceholder { } }
namespace Android.Text.Method { internal static class NamespacePlaceholder { } }
