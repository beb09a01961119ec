/*
 * Lets managed code use a Java object that implements the com.pax.gl.page IPage$ILine interface
 * through JNI, and lets Java call back into a managed IPageLine implementation. Each Java method
 * has two paths. The public member looks up a method ID on the object's runtime class, packs the
 * arguments into JValue slots, calls through JNIEnv and wraps the returned local reference. The
 * static n_ method receives raw JNI handles, turns them into managed peers, calls the managed
 * implementation and hands back a new local handle. The constructor must run first because it
 * stores the global class reference that every method-ID lookup uses, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pax.GL.Page {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']"
	[global::Android.Runtime.Register ("com/pax/gl/page/IPage$ILine", DoNotGenerateAcw=true)]
	internal class IPageLineInvoker : global::Java.Lang.Object, global::Com.Pax.GL.Page.IPageLine {
		/// <summary>
		/// Peer-member table keyed by the Java interface name; it resolves the interface class for
		/// java_class_ref and supplies the managed type for ThresholdType. Being static, it is
		/// shared by every invoker instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/gl/page/IPage$ILine", typeof (IPageLineInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's concrete class;
		/// Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the shared static table so the base Java.Lang.Object machinery resolves members
		/// against the ILine interface.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object captured in the constructor; after
		/// Dispose this is zero again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: set in
		/// the constructor and deleted in Dispose. Every GetMethodID call below resolves against
		/// it, so members need it non-zero and must not be used after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw handle as IPageLine; transfer decides whether the wrapper takes over the
		/// reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		public static global::Com.Pax.GL.Page.IPageLine GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor because it is evaluated as the base-call argument.
			// A handle of the wrong Java type therefore throws InvalidCastException before any
			// wrapper exists, and the message names the object's real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.pax.gl.page.IPage.ILine"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below means a second Dispose call skips the delete
			// instead of releasing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal then deals with the instance reference itself.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order: Validate checks the handle, the base constructor takes it according to transfer,
		/// and only then is Handle usable for GetObjectClass.
		/// </summary>
		public IPageLineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so later calls from other frames can use
			// it, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getTopSpaceAdjustment; it is static, so one
		/// delegate serves all instances.
		/// </summary>
		static Delegate cb_getTopSpaceAdjustment;
		static Delegate GetGetTopSpaceAdjustmentHandler ()
		{
			// Created on the first request and reused afterwards; the marshal type matches
			// n_GetTopSpaceAdjustment, which takes environment and object pointers and returns an
			// int.
			if (cb_getTopSpaceAdjustment == null)
				cb_getTopSpaceAdjustment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTopSpaceAdjustment);
			return cb_getTopSpaceAdjustment;
		}

		static int n_GetTopSpaceAdjustment (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the Java caller, so the peer
			// lookup must not delete it.
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TopSpaceAdjustment;
		}

		/// <summary>
		/// Method ID cache, kept per instance because it is resolved against this object's
		/// class_ref; zero means not yet looked up.
		/// </summary>
		IntPtr id_getTopSpaceAdjustment;
		public int TopSpaceAdjustment {
			get {
				if (id_getTopSpaceAdjustment == IntPtr.Zero)
					id_getTopSpaceAdjustment = JNIEnv.GetMethodID (class_ref, "getTopSpaceAdjustment", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTopSpaceAdjustment);
			}
		}

		static Delegate cb_getUnits;
		static Delegate GetGetUnitsHandler ()
		{
			if (cb_getUnits == null)
				cb_getUnits = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnits);
			return cb_getUnits;
		}

		static IntPtr n_GetUnits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list handle returned as a local reference,
			// which the JNI caller then owns.
			return JavaList<global::Com.Pax.GL.Page.IPageLineUnit>.ToLocalJniHandle (__this.Units);
		}

		IntPtr id_getUnits;
		public System.Collections.Generic.IList<global::Com.Pax.GL.Page.IPageLineUnit> Units {
			get {
				if (id_getUnits == IntPtr.Zero)
					id_getUnits = JNIEnv.GetMethodID (class_ref, "getUnits", "()Ljava/util/List;");
				// The java.util.List local reference is handed to the JavaList wrapper with
				// TransferLocalRef, so the wrapper owns and frees it and this method does not
				// delete it.
				return JavaList<global::Com.Pax.GL.Page.IPageLineUnit>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getUnits), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addUnit;
		static Delegate GetAddUnitHandler ()
		{
			if (cb_addUnit == null)
				cb_addUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AddUnit);
			return cb_addUnit;
		}

		static IntPtr n_AddUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a fresh local handle, which is the form a JNI
			// caller expects as a return value.
			return JNIEnv.ToLocalJniHandle (__this.AddUnit ());
		}

		IntPtr id_addUnit;
		public global::Com.Pax.GL.Page.IPageLine AddUnit ()
		{
			// The descriptor ()Lcom/pax/gl/page/IPage$ILine; both selects the no-argument addUnit
			// among the many addUnit overloads and declares the ILine return type.
			if (id_addUnit == IntPtr.Zero)
				id_addUnit = JNIEnv.GetMethodID (class_ref, "addUnit", "()Lcom/pax/gl/page/IPage$ILine;");
			// The returned ILine reference is wrapped with TransferLocalRef, so the wrapper owns
			// it.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_addUnit_Landroid_graphics_Bitmap_;
		static Delegate GetAddUnit_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_addUnit_Landroid_graphics_Bitmap_ == null)
				cb_addUnit_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddUnit_Landroid_graphics_Bitmap_);
			return cb_addUnit_Landroid_graphics_Bitmap_;
		}

		static IntPtr n_AddUnit_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bitmap handle is looked up as a managed peer without taking ownership, since
			// Java still holds that reference.
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0));
		}

		IntPtr id_addUnit_Landroid_graphics_Bitmap_;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (global::Android.Graphics.Bitmap p0)
		{
			if (id_addUnit_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_addUnit_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "addUnit", "(Landroid/graphics/Bitmap;)Lcom/pax/gl/page/IPage$ILine;");
			// stackalloc keeps the argument slots on the stack only for the duration of this call,
			// which is why the method is unsafe; slot order must match the descriptor.
			JValue* __args = stackalloc JValue [1];
			// A null bitmap is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_addUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_;
		static Delegate GetAddUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_Handler ()
		{
			if (cb_addUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_ == null)
				cb_addUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_);
			return cb_addUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_;
		}

		static IntPtr n_AddUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The alignment arrives as an object reference, so it is mapped to PageEAlign through
			// GetObject like any other peer.
			global::Com.Pax.GL.Page.PageEAlign p1 = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.PageEAlign> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0, p1));
		}

		IntPtr id_addUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (global::Android.Graphics.Bitmap p0, global::Com.Pax.GL.Page.PageEAlign p1)
		{
			if (id_addUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_ == IntPtr.Zero)
				id_addUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_ = JNIEnv.GetMethodID (class_ref, "addUnit", "(Landroid/graphics/Bitmap;Lcom/pax/gl/page/IPage$EAlign;)Lcom/pax/gl/page/IPage$ILine;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// Each object argument maps null to a zero handle on its own, so either may be null
			// independently.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_addUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_;
		static Delegate GetAddUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_Handler ()
		{
			if (cb_addUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_ == null)
				cb_addUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_);
			return cb_addUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_;
		}

		static IntPtr n_AddUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The unit handle becomes a managed IPageLineUnit peer; ownership stays with the Java
			// caller.
			global::Com.Pax.GL.Page.IPageLineUnit p0 = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0));
		}

		IntPtr id_addUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (global::Com.Pax.GL.Page.IPageLineUnit p0)
		{
			if (id_addUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_ == IntPtr.Zero)
				id_addUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_ = JNIEnv.GetMethodID (class_ref, "addUnit", "(Lcom/pax/gl/page/IPage$ILine$IUnit;)Lcom/pax/gl/page/IPage$ILine;");
			JValue* __args = stackalloc JValue [1];
			// The cast to Java.Lang.Object supplies the Handle; an IPageLineUnit implementation
			// not derived from Java.Lang.Object would make this cast throw InvalidCastException.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_addUnit_I;
		static Delegate GetAddUnit_IHandler ()
		{
			if (cb_addUnit_I == null)
				cb_addUnit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_AddUnit_I);
			return cb_addUnit_I;
		}

		static IntPtr n_AddUnit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives as a plain value, so only this needs a peer lookup.
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0));
		}

		IntPtr id_addUnit_I;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (int p0)
		{
			if (id_addUnit_I == IntPtr.Zero)
				id_addUnit_I = JNIEnv.GetMethodID (class_ref, "addUnit", "(I)Lcom/pax/gl/page/IPage$ILine;");
			JValue* __args = stackalloc JValue [1];
			// A primitive int goes straight into the JValue slot; there is no reference to create
			// or free.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_addUnit_Ljava_lang_String_I;
		static Delegate GetAddUnit_Ljava_lang_String_IHandler ()
		{
			if (cb_addUnit_Ljava_lang_String_I == null)
				cb_addUnit_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_AddUnit_Ljava_lang_String_I);
			return cb_addUnit_Ljava_lang_String_I;
		}

		static IntPtr n_AddUnit_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; the caller keeps ownership of
			// native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0, p1));
		}

		IntPtr id_addUnit_Ljava_lang_String_I;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1)
		{
			if (id_addUnit_Ljava_lang_String_I == IntPtr.Zero)
				id_addUnit_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "addUnit", "(Ljava/lang/String;I)Lcom/pax/gl/page/IPage$ILine;");
			// NewString creates a local reference owned by this method. It is freed only after the
			// call has returned and the result has been wrapped, because Java needs the string
			// alive during the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Com.Pax.GL.Page.IPageLine __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			// Releasing here keeps repeated calls from piling up local references in the current
			// JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_;
		static Delegate GetAddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_Handler ()
		{
			if (cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_ == null)
				cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_AddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_);
			return cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_;
		}

		static IntPtr n_AddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Parameter order follows the Java descriptor: string handle, int, then alignment
			// handle; only the two references need conversion.
			global::Com.Pax.GL.Page.PageEAlign p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.PageEAlign> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0, p1, p2));
		}

		IntPtr id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, global::Com.Pax.GL.Page.PageEAlign p2)
		{
			if (id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_ == IntPtr.Zero)
				id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_ = JNIEnv.GetMethodID (class_ref, "addUnit", "(Ljava/lang/String;ILcom/pax/gl/page/IPage$EAlign;)Lcom/pax/gl/page/IPage$ILine;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// A null alignment becomes a zero handle; the string slot has no such check here and
			// takes whatever NewString returned.
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			global::Com.Pax.GL.Page.IPageLine __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_F;
		static Delegate GetAddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_FHandler ()
		{
			if (cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_F == null)
				cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILF_L) n_AddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_F);
			return cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_F;
		}

		static IntPtr n_AddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, float p3)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same conversions as the three-argument overload; the trailing float is passed
			// through unchanged.
			global::Com.Pax.GL.Page.PageEAlign p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.PageEAlign> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0, p1, p2, p3));
		}

		IntPtr id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_F;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, global::Com.Pax.GL.Page.PageEAlign p2, float p3)
		{
			if (id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_F == IntPtr.Zero)
				id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_F = JNIEnv.GetMethodID (class_ref, "addUnit", "(Ljava/lang/String;ILcom/pax/gl/page/IPage$EAlign;F)Lcom/pax/gl/page/IPage$ILine;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			__args [3] = new JValue (p3);
			global::Com.Pax.GL.Page.IPageLine __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_F, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_I;
		static Delegate GetAddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IHandler ()
		{
			if (cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_I == null)
				cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILI_L) n_AddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_I);
			return cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_I;
		}

		static IntPtr n_AddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Pax.GL.Page.PageEAlign p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.PageEAlign> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0, p1, p2, p3));
		}

		IntPtr id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_I;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, global::Com.Pax.GL.Page.PageEAlign p2, int p3)
		{
			if (id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_I == IntPtr.Zero)
				id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_I = JNIEnv.GetMethodID (class_ref, "addUnit", "(Ljava/lang/String;ILcom/pax/gl/page/IPage$EAlign;I)Lcom/pax/gl/page/IPage$ILine;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			__args [3] = new JValue (p3);
			global::Com.Pax.GL.Page.IPageLine __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IF;
		static Delegate GetAddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IFHandler ()
		{
			if (cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IF == null)
				cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILIF_L) n_AddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IF);
			return cb_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IF;
		}

		static IntPtr n_AddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, float p4)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Five Java arguments arrive: string, int, alignment, int and float; the string and
			// alignment become managed objects, the three primitives pass through.
			global::Com.Pax.GL.Page.PageEAlign p2 = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.PageEAlign> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0, p1, p2, p3, p4));
		}

		IntPtr id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IF;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, global::Com.Pax.GL.Page.PageEAlign p2, int p3, float p4)
		{
			if (id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IF == IntPtr.Zero)
				id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IF = JNIEnv.GetMethodID (class_ref, "addUnit", "(Ljava/lang/String;ILcom/pax/gl/page/IPage$EAlign;IF)Lcom/pax/gl/page/IPage$ILine;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			global::Com.Pax.GL.Page.IPageLine __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IF, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_addUnit_Ljava_lang_String_IF;
		static Delegate GetAddUnit_Ljava_lang_String_IFHandler ()
		{
			if (cb_addUnit_Ljava_lang_String_IF == null)
				cb_addUnit_Ljava_lang_String_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIF_L) n_AddUnit_Ljava_lang_String_IF);
			return cb_addUnit_Ljava_lang_String_IF;
		}

		static IntPtr n_AddUnit_Ljava_lang_String_IF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, float p2)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// No alignment in this overload, so only the string needs converting.
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0, p1, p2));
		}

		IntPtr id_addUnit_Ljava_lang_String_IF;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, float p2)
		{
			if (id_addUnit_Ljava_lang_String_IF == IntPtr.Zero)
				id_addUnit_Ljava_lang_String_IF = JNIEnv.GetMethodID (class_ref, "addUnit", "(Ljava/lang/String;IF)Lcom/pax/gl/page/IPage$ILine;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Com.Pax.GL.Page.IPageLine __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Ljava_lang_String_IF, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_addUnit_Ljava_lang_String_II;
		static Delegate GetAddUnit_Ljava_lang_String_IIHandler ()
		{
			if (cb_addUnit_Ljava_lang_String_II == null)
				cb_addUnit_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_AddUnit_Ljava_lang_String_II);
			return cb_addUnit_Ljava_lang_String_II;
		}

		static IntPtr n_AddUnit_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0, p1, p2));
		}

		IntPtr id_addUnit_Ljava_lang_String_II;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, int p2)
		{
			if (id_addUnit_Ljava_lang_String_II == IntPtr.Zero)
				id_addUnit_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "addUnit", "(Ljava/lang/String;II)Lcom/pax/gl/page/IPage$ILine;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Com.Pax.GL.Page.IPageLine __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_addUnit_Ljava_lang_String_IIF;
		static Delegate GetAddUnit_Ljava_lang_String_IIFHandler ()
		{
			if (cb_addUnit_Ljava_lang_String_IIF == null)
				cb_addUnit_Ljava_lang_String_IIF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIF_L) n_AddUnit_Ljava_lang_String_IIF);
			return cb_addUnit_Ljava_lang_String_IIF;
		}

		static IntPtr n_AddUnit_Ljava_lang_String_IIF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, float p3)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddUnit (p0, p1, p2, p3));
		}

		IntPtr id_addUnit_Ljava_lang_String_IIF;
		public unsafe global::Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, int p2, float p3)
		{
			if (id_addUnit_Ljava_lang_String_IIF == IntPtr.Zero)
				id_addUnit_Ljava_lang_String_IIF = JNIEnv.GetMethodID (class_ref, "addUnit", "(Ljava/lang/String;IIF)Lcom/pax/gl/page/IPage$ILine;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			global::Com.Pax.GL.Page.IPageLine __ret = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addUnit_Ljava_lang_String_IIF, __args), JniHandleOwnership.TransferLocalRef);
			// The string reference is freed only after the result is wrapped, matching every other
			// string overload.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_adjustTopSpace_I;
		static Delegate GetAdjustTopSpace_IHandler ()
		{
			if (cb_adjustTopSpace_I == null)
				cb_adjustTopSpace_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_AdjustTopSpace_I);
			return cb_adjustTopSpace_I;
		}

		static IntPtr n_AdjustTopSpace_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Pax.GL.Page.IPageLine __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed AdjustTopSpace result goes back to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.AdjustTopSpace (p0));
		}

		IntPtr id_adjustTopSpace_I;
		public unsafe global::Com.Pax.GL.Page.IPageLine AdjustTopSpace (int p0)
		{
			if (id_adjustTopSpace_I == IntPtr.Zero)
				id_adjustTopSpace_I = JNIEnv.GetMethodID (class_ref, "adjustTopSpace", "(I)Lcom/pax/gl/page/IPage$ILine;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As with addUnit, the returned reference is wrapped with TransferLocalRef, so the
			// wrapper owns it.
			return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_adjustTopSpace_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
