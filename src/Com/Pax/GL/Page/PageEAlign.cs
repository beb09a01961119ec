/*
 * Wraps the Java enum IPage$EAlign as a managed peer class. Each member goes through the shared
 * `_members` cache, which holds the JNI class and method lookups. It reads the CENTER, LEFT and
 * RIGHT constants from Java static fields and calls the static `valueOf` and `values` methods,
 * wrapping each returned Java object as a managed PageEAlign.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.GL.Page {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pax.gl.page']/class[@name='IPage.EAlign']"
	[Register ("com/pax/gl/page/IPage$EAlign", DoNotGenerateAcw=true)]
	public sealed partial class PageEAlign : global::Java.Lang.Enum {
		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; `transfer` says whether this
		/// peer takes over that reference.
		/// </summary>
		internal PageEAlign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
		/// <summary>
		/// One instance per type, keyed by the JNI name; every static call, field read and the
		/// threshold class resolve through it.
		/// </summary>
		static readonly Android.Runtime.XAPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/pax/gl/page/IPage$EAlign", typeof (PageEAlign));

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pax/gl/page/IPage$EAlign;", "")]
		public static unsafe global::Com.Pax.GL.Page.PageEAlign? ValueOf (string? p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/pax/gl/page/IPage$EAlign;";
			// Converts the managed string into a Java string local reference, which the finally
			// block deletes even if the invocation throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released after the managed peer is obtained.
				return GetObject<global::Com.Pax.GL.Page.PageEAlign> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/pax/gl/page/IPage$EAlign;", "")]
		public static unsafe global::Com.Pax.GL.Page.PageEAlign?[]? Values ()
		{
			const string __id = "values.()[Lcom/pax/gl/page/IPage$EAlign;";
			// JNIEnv.GetArray copies the Java array into a managed array of peers and takes
			// ownership of the array's local reference.
			return (global::Com.Pax.GL.Page.PageEAlign?[]?)JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pax.GL.Page.PageEAlign));
		}

		[Register ("CENTER")]
		public static global::Com.Pax.GL.Page.PageEAlign? Center {
			get {
				// Each read fetches the Java static field again and wraps it; the local reference
				// is transferred to the wrapper.
				return GetObject<global::Com.Pax.GL.Page.PageEAlign> (_members.StaticFields.GetObjectValue ("CENTER.Lcom/pax/gl/page/IPage$EAlign;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LEFT")]
		public static global::Com.Pax.GL.Page.PageEAlign? Left {
			get {
				return GetObject<global::Com.Pax.GL.Page.PageEAlign> (_members.StaticFields.GetObjectValue ("LEFT.Lcom/pax/gl/page/IPage$EAlign;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIGHT")]
		public static global::Com.Pax.GL.Page.PageEAlign? Right {
			get {
				return GetObject<global::Com.Pax.GL.Page.PageEAlign> (_members.StaticFields.GetObjectValue ("RIGHT.Lcom/pax/gl/page/IPage$EAlign;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
