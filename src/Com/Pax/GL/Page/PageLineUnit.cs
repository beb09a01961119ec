/*
 * Bridges the Java interface IPage$ILine$IUnit to managed code. The invoker wraps a Java object
 * that implements it. Its constructor checks the object's class and keeps a global reference to
 * that runtime class. Each property or method looks up its JNI method ID against that class on
 * first use, caches it, and calls through JNI. The static n_* callbacks run the other way: they
 * fetch the managed implementation from a Java handle without taking ownership and return results
 * as new local handles. The setters return an IPageLineUnit wrapped from the Java result, which
 * allows chained calls; PageLineUnit holds the text-style constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.GL.Page {
	[global::Android.Runtime.Register ("com/pax/gl/page/IPage$ILine$IUnit", DoNotGenerateAcw=true)]
	internal class IPageLineUnitInvoker : Java.Lang.Object, global::Com.Pax.GL.Page.IPageLineUnit, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Keyed on the interface name; java_class_ref resolves the interface class, which only
		/// Validate uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/gl/page/IPage$ILine$IUnit", typeof (IPageLineUnitInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface;
		/// all method IDs are looked up against it. This instance owns it and releases it in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance runtime class rather than the shared interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns an existing managed peer for the handle or creates one; `transfer` decides
		/// whether ownership of the handle passes to it.
		/// </summary>
		public static global::Com.Pax.GL.Page.IPageLineUnit? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pax.gl.page.IPage.ILine.IUnit"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the release instead of deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPageLineUnitInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid until the current
			// native frame returns. It is promoted to a global reference so the class stays usable
			// for later calls, and the local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate created lazily on first request and then reused for every later call.
		/// </summary>
		static Delegate cb_getAlign;
#pragma warning disable 0169
		static Delegate GetGetAlignHandler ()
		{
			if (cb_getAlign == null)
				cb_getAlign = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlign);
			return cb_getAlign;
		}

		/// <summary>
		/// Java-to-managed callback. DoNotTransfer is used because the Java caller still owns
		/// native__this, and the result goes back as a new local handle that Java owns.
		/// </summary>
		static IntPtr n_GetAlign (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Align);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getAlign;
		public global::Com.Pax.GL.Page.PageEAlign Align {
			get {
				if (id_getAlign == IntPtr.Zero)
					id_getAlign = JNIEnv.GetMethodID (class_ref, "getAlign", "()Lcom/pax/gl/page/IPage$EAlign;");
				// The wrapper takes over the local reference returned by CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.PageEAlign> (JNIEnv.CallObjectMethod  (Handle, id_getAlign), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getBitmap;
#pragma warning disable 0169
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBitmap);
			return cb_getBitmap;
		}

		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned Bitmap peer is converted into a fresh local handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Bitmap);
		}
#pragma warning restore 0169

		IntPtr id_getBitmap;
		public unsafe global::Android.Graphics.Bitmap Bitmap {
			get {
				if (id_getBitmap == IntPtr.Zero)
					id_getBitmap = JNIEnv.GetMethodID (class_ref, "getBitmap", "()Landroid/graphics/Bitmap;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_getBitmap), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getFontSize;
#pragma warning disable 0169
		static Delegate GetGetFontSizeHandler ()
		{
			if (cb_getFontSize == null)
				cb_getFontSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFontSize);
			return cb_getFontSize;
		}

		static int n_GetFontSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FontSize;
		}
#pragma warning restore 0169

		IntPtr id_getFontSize;
		public int FontSize {
			get {
				if (id_getFontSize == IntPtr.Zero)
					id_getFontSize = JNIEnv.GetMethodID (class_ref, "getFontSize", "()I");
				// A primitive int result, so there is no reference to manage.
				return JNIEnv.CallIntMethod  (Handle, id_getFontSize);
			}
		}

		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string whose local reference is returned to the Java
			// caller.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		IntPtr id_getText;
		public unsafe string? Text {
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/String;");
				// GetString converts the Java string to a managed string and releases the local
				// reference, because ownership is transferred.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTextStyle;
#pragma warning disable 0169
		static Delegate GetGetTextStyleHandler ()
		{
			if (cb_getTextStyle == null)
				cb_getTextStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextStyle);
			return cb_getTextStyle;
		}

		static int n_GetTextStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextStyle;
		}
#pragma warning restore 0169

		IntPtr id_getTextStyle;
		public int TextStyle {
			get {
				if (id_getTextStyle == IntPtr.Zero)
					id_getTextStyle = JNIEnv.GetMethodID (class_ref, "getTextStyle", "()I");
				// Returns the raw int; see the TEXT_STYLE constants in PageLineUnit for the values
				// defined alongside it.
				return JNIEnv.CallIntMethod  (Handle, id_getTextStyle);
			}
		}

		static Delegate cb_getWeight;
#pragma warning disable 0169
		static Delegate GetGetWeightHandler ()
		{
			if (cb_getWeight == null)
				cb_getWeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWeight);
			return cb_getWeight;
		}

		static float n_GetWeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Weight;
		}
#pragma warning restore 0169

		IntPtr id_getWeight;
		public float Weight {
			get {
				if (id_getWeight == IntPtr.Zero)
					id_getWeight = JNIEnv.GetMethodID (class_ref, "getWeight", "()F");
				// A primitive float comes back through CallFloatMethod, so no reference is
				// created.
				return JNIEnv.CallFloatMethod  (Handle, id_getWeight);
			}
		}

		static Delegate cb_setAlign_Lcom_pax_gl_page_IPage_EAlign_;
#pragma warning disable 0169
		static Delegate GetSetAlign_Lcom_pax_gl_page_IPage_EAlign_Handler ()
		{
			if (cb_setAlign_Lcom_pax_gl_page_IPage_EAlign_ == null)
				cb_setAlign_Lcom_pax_gl_page_IPage_EAlign_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAlign_Lcom_pax_gl_page_IPage_EAlign_);
			return cb_setAlign_Lcom_pax_gl_page_IPage_EAlign_;
		}

		static IntPtr n_SetAlign_Lcom_pax_gl_page_IPage_EAlign_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is wrapped without taking
			// ownership; a Java null gives a null p0.
			global::Com.Pax.GL.Page.PageEAlign? p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.PageEAlign> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAlign (p0));
		}
#pragma warning restore 0169

		IntPtr id_setAlign_Lcom_pax_gl_page_IPage_EAlign_;
		public unsafe global::Com.Pax.GL.Page.IPageLineUnit SetAlign (global::Com.Pax.GL.Page.PageEAlign? p0)
		{
			if (id_setAlign_Lcom_pax_gl_page_IPage_EAlign_ == IntPtr.Zero)
				id_setAlign_Lcom_pax_gl_page_IPage_EAlign_ = JNIEnv.GetMethodID (class_ref, "setAlign", "(Lcom/pax/gl/page/IPage$EAlign;)Lcom/pax/gl/page/IPage$ILine$IUnit;");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed as IntPtr.Zero, which JNI receives as a Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			// The returned IUnit reference is transferred to the wrapper, which may or may not be
			// the same object as this one.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (JNIEnv.CallObjectMethod  (Handle, id_setAlign_Lcom_pax_gl_page_IPage_EAlign_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_setBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setBitmap_Landroid_graphics_Bitmap_ == null)
				cb_setBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetBitmap_Landroid_graphics_Bitmap_);
			return cb_setBitmap_Landroid_graphics_Bitmap_;
		}

		static IntPtr n_SetBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Bitmap argument is wrapped with DoNotTransfer because the Java caller keeps
			// ownership of it.
			global::Android.Graphics.Bitmap? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBitmap (p0));
		}
#pragma warning restore 0169

		IntPtr id_setBitmap_Landroid_graphics_Bitmap_;
		public unsafe global::Com.Pax.GL.Page.IPageLineUnit SetBitmap (global::Android.Graphics.Bitmap? p0)
		{
			if (id_setBitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setBitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setBitmap", "(Landroid/graphics/Bitmap;)Lcom/pax/gl/page/IPage$ILine$IUnit;");
			JValue* __args = stackalloc JValue [1];
			// Only the handle of the Bitmap peer is passed, with IntPtr.Zero standing for null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (JNIEnv.CallObjectMethod  (Handle, id_setBitmap_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_setFontSize_I;
#pragma warning disable 0169
		static Delegate GetSetFontSize_IHandler ()
		{
			if (cb_setFontSize_I == null)
				cb_setFontSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetFontSize_I);
			return cb_setFontSize_I;
		}

		static IntPtr n_SetFontSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int argument arrives by value, so there is nothing to release before the result
			// is returned as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.SetFontSize (p0));
		}
#pragma warning restore 0169

		IntPtr id_setFontSize_I;
		public unsafe global::Com.Pax.GL.Page.IPageLineUnit SetFontSize (int p0)
		{
			if (id_setFontSize_I == IntPtr.Zero)
				id_setFontSize_I = JNIEnv.GetMethodID (class_ref, "setFontSize", "(I)Lcom/pax/gl/page/IPage$ILine$IUnit;");
			JValue* __args = stackalloc JValue [1];
			// The int is copied into the JValue, and no reference is created for it.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (JNIEnv.CallObjectMethod  (Handle, id_setFontSize_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		static IntPtr n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller's string reference is read without taking ownership; the `!` only
			// silences the nullable check.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetText (p0));
		}
#pragma warning restore 0169

		IntPtr id_setText_Ljava_lang_String_;
		public unsafe global::Com.Pax.GL.Page.IPageLineUnit SetText (string? p0)
		{
			if (id_setText_Ljava_lang_String_ == IntPtr.Zero)
				id_setText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/String;)Lcom/pax/gl/page/IPage$ILine$IUnit;");
			// Creates a Java string local reference for the argument; it must outlive the JNI call
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Pax.GL.Page.IPageLineUnit __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (JNIEnv.CallObjectMethod  (Handle, id_setText_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The Java call has returned, so the argument's local reference is no longer needed
			// and is deleted here.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_setTextStyle_I;
#pragma warning disable 0169
		static Delegate GetSetTextStyle_IHandler ()
		{
			if (cb_setTextStyle_I == null)
				cb_setTextStyle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetTextStyle_I);
			return cb_setTextStyle_I;
		}

		static IntPtr n_SetTextStyle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetTextStyle (p0));
		}
#pragma warning restore 0169

		IntPtr id_setTextStyle_I;
		public unsafe global::Com.Pax.GL.Page.IPageLineUnit SetTextStyle (int p0)
		{
			if (id_setTextStyle_I == IntPtr.Zero)
				id_setTextStyle_I = JNIEnv.GetMethodID (class_ref, "setTextStyle", "(I)Lcom/pax/gl/page/IPage$ILine$IUnit;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The style int is sent unchanged; this wrapper does not check it against the
			// constants.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (JNIEnv.CallObjectMethod  (Handle, id_setTextStyle_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_setWeight_F;
#pragma warning disable 0169
		static Delegate GetSetWeight_FHandler ()
		{
			if (cb_setWeight_F == null)
				cb_setWeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_SetWeight_F);
			return cb_setWeight_F;
		}

		static IntPtr n_SetWeight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Pax.GL.Page.IPageLineUnit __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The float argument is forwarded unchanged to the managed SetWeight.
			return JNIEnv.ToLocalJniHandle (__this.SetWeight (p0));
		}
#pragma warning restore 0169

		IntPtr id_setWeight_F;
		public unsafe global::Com.Pax.GL.Page.IPageLineUnit SetWeight (float p0)
		{
			if (id_setWeight_F == IntPtr.Zero)
				id_setWeight_F = JNIEnv.GetMethodID (class_ref, "setWeight", "(F)Lcom/pax/gl/page/IPage$ILine$IUnit;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The float is passed by value in the JValue, and the result reference is transferred
			// to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (JNIEnv.CallObjectMethod  (Handle, id_setWeight_F, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}

	[global::Android.Runtime.Register ("com/pax/gl/page/IPage$ILine$IUnit", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'PageLineUnit' type. This type will be removed in a future release.", true)]
	public abstract partial class PageLineUnitConsts : PageLineUnit {

		/// <summary>
		/// Private constructor, so the type cannot be instantiated or subclassed; the Obsolete
		/// attribute also makes any use a compile error.
		/// </summary>
		private PageLineUnitConsts () : base ()
		{
		}
	}

	[Register ("com/pax/gl/page/IPage$ILine$IUnit", DoNotGenerateAcw=true)]
	public abstract class PageLineUnit : Java.Lang.Object {
		/// <summary>
		/// Internal constructor stops subclassing outside this assembly; the class only carries
		/// constants.
		/// </summary>
		internal PageLineUnit () {}
		/// <summary>
		/// Bold, underline and italic are distinct powers of two (1, 2, 4) and normal is 0, so
		/// OR-ing them gives distinct values, for example bold | italic = 5.
		/// </summary>
		[Register ("TEXT_STYLE_BOLD")]
		public const int TextStyleBold = 1;
		[Register ("TEXT_STYLE_ITALIC")]
		public const int TextStyleItalic = 4;
		[Register ("TEXT_STYLE_NORMAL")]
		public const int TextStyleNormal = 0;
		[Register ("TEXT_STYLE_UNDERLINE")]
		public const int TextStyleUnderline = 2;
	}
}
