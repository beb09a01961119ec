/*
 * Wraps a Java page interface so managed code can call it, and lets Java call managed
 * implementations of it, in both cases through JNI. When managed code calls an IPageInvoker
 * member, the member looks up its Java method ID on first use, using the wrapped object's own
 * class reference. It then calls the method through JNIEnv and wraps any returned reference as a
 * managed peer. When Java calls in, a static n_ function finds the managed peer for the Java
 * object and forwards to the matching interface member, returning objects as local JNI handles.
 * The Get...Handler methods named in the Register attributes build each of those callback
 * delegates once and cache them in static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;


namespace Com.Pax.GL.Page
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage']"
    [Register ("com/pax/gl/page/IPage", "", "Com.Pax.GL.Page.IPageInvoker")]
    public interface IPage : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage']/method[@name='addLine' and count(parameter)=0]"
        [Register ("addLine", "()Lcom/pax/gl/page/IPage$ILine;", "GetAddLineHandler:Com.Pax.GL.Page.IPageInvoker, SytaRen.PaxGL")]
        IPageLine AddLine ();
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage']/method[@name='adjustLineSpace' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("adjustLineSpace", "(I)V", "GetAdjustLineSpace_IHandler:Com.Pax.GL.Page.IPageInvoker, SytaRen.PaxGL")]
        void AdjustLineSpace (int p0);
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage']/method[@name='createUnit' and count(parameter)=0]"
        [Register ("createUnit", "()Lcom/pax/gl/page/IPage$ILine$IUnit;", "GetCreateUnitHandler:Com.Pax.GL.Page.IPageInvoker, SytaRen.PaxGL")]
        IPageLineUnit CreateUnit ();
        
        /// <summary>
        /// Read-only: only a getter is bound, to Java getLineSpaceAdjustment with JNI signature
        /// ()I, so it returns a plain int.
        /// </summary>
        int LineSpaceAdjustment {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage']/method[@name='getLineSpaceAdjustment' and count(parameter)=0]"
            [Register ("getLineSpaceAdjustment", "()I", "GetGetLineSpaceAdjustmentHandler:Com.Pax.GL.Page.IPageInvoker, SytaRen.PaxGL")]
            get;
        }
        
        /// <summary>
        /// Bound to getLines, which returns a java.util.List; the invoker presents it as a JavaList
        /// of IPageLine.
        /// </summary>
        System.Collections.Generic.IList<IPageLine> Lines {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage']/method[@name='getLines' and count(parameter)=0]"
            [Register ("getLines", "()Ljava/util/List;", "GetGetLinesHandler:Com.Pax.GL.Page.IPageInvoker, SytaRen.PaxGL")]
            get;
        }
        
        /// <summary>
        /// The getter and setter are bound to two separate Java methods, getTypeFace and
        /// setTypeFace, and both carry a java.lang.String.
        /// </summary>
        string TypeFace {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage']/method[@name='getTypeFace' and count(parameter)=0]"
            [Register ("getTypeFace", "()Ljava/lang/String;", "GetGetTypeFaceHandler:Com.Pax.GL.Page.IPageInvoker, SytaRen.PaxGL")]
            get;
            [Register ("setTypeFace", "(Ljava/lang/String;)V", "GetSetTypeFace_Ljava_lang_String_Handler:Com.Pax.GL.Page.IPageInvoker, SytaRen.PaxGL")]
            set;
        }
        
        /// <summary>
        /// Same get/set pattern as TypeFace, but the value is an Android Typeface object rather
        /// than a string.
        /// </summary>
        global::Android.Graphics.Typeface TypefaceObj {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage']/method[@name='getTypefaceObj' and count(parameter)=0]"
            [Register ("getTypefaceObj", "()Landroid/graphics/Typeface;", "GetGetTypefaceObjHandler:Com.Pax.GL.Page.IPageInvoker, SytaRen.PaxGL")]
            get;
            [Register ("setTypefaceObj", "(Landroid/graphics/Typeface;)V", "GetSetTypefaceObj_Landroid_graphics_Typeface_Handler:Com.Pax.GL.Page.IPageInvoker, SytaRen.PaxGL")]
            set;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage']/method[@name='toBitmap' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("toBitmap", "(I)Landroid/graphics/Bitmap;", "GetToBitmap_IHandler:Com.Pax.GL.Page.IPageInvoker, SytaRen.PaxGL")]
        global::Android.Graphics.Bitmap ToBitmap (int p0);
        
    }
    
    /// <summary>
    /// DoNotGenerateAcw means no Java-side class is produced for this type; it only wraps Java
    /// objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register ("com/pax/gl/page/IPage", DoNotGenerateAcw=true)]
    internal class IPageInvoker : global::Java.Lang.Object, IPage {
        
        /// <summary>
        /// Peer member table for the interface's Java name; java_class_ref is read from it and is
        /// used only by Validate to type-check incoming handles.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/pax/gl/page/IPage", typeof (IPageInvoker));
        
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        
        /// <summary>
        /// Returns the per-instance class_ref, which is the concrete runtime class of the wrapped
        /// object, not the interface class from _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <summary>
        /// Global reference to the wrapped object's runtime class; every method ID below is looked
        /// up on it. It is created in the constructor and released in Dispose.
        /// </summary>
        IntPtr class_ref;
        
        /// <summary>
        /// Method ID caches: zero means not yet looked up. Each member fills its own field on first
        /// use and reuses it afterwards on this instance.
        /// </summary>
        IntPtr id_addLine;
        IntPtr id_adjustLineSpace_I;
        IntPtr id_createUnit;
        IntPtr id_getLineSpaceAdjustment;
        IntPtr id_getLines;
        IntPtr id_getTypeFace;
        IntPtr id_setTypeFace_Ljava_lang_String_;
        IntPtr id_getTypefaceObj;
        IntPtr id_setTypefaceObj_Landroid_graphics_Typeface_;
        IntPtr id_toBitmap_I;
        
        public static global::Com.Pax.GL.Page.IPage GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            // Returns the managed peer for the handle; transfer says whether the caller's
            // reference is handed over or left with the caller.
            return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (handle, transfer);
        }
        
        static IntPtr Validate (IntPtr handle)
        {
            // Runs before the base constructor, so a handle whose Java class does not implement
            // the interface throws InvalidCastException before any wrapper state exists. The
            // message names the actual Java class and the expected one.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.pax.gl.page.IPage"));
            return handle;
        }
        
        protected override void Dispose (bool disposing)
        {
            // Zeroing the field after deleting the global reference means a second Dispose skips
            // the delete instead of freeing the reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
        public IPageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference so it outlives that frame, and the local
            // one is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
        
        /// <summary>
        /// Static, so one delegate is shared by every instance and built on the first request from
        /// GetGetLineSpaceAdjustmentHandler.
        /// </summary>
        static Delegate cb_getLineSpaceAdjustment;
        
        static Delegate GetGetLineSpaceAdjustmentHandler ()
        {
            if (cb_getLineSpaceAdjustment == null)
                cb_getLineSpaceAdjustment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLineSpaceAdjustment);
            return cb_getLineSpaceAdjustment;
        }
        
        /// <summary>
        /// Entry point when Java invokes getLineSpaceAdjustment on a managed implementation.
        /// DoNotTransfer is used because native__this belongs to the Java caller.
        /// </summary>
        static int n_GetLineSpaceAdjustment (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.GL.Page.IPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LineSpaceAdjustment;
        }
        
        public int LineSpaceAdjustment {
            get {
                // The lookup happens only while the cached ID is zero; later reads go straight to
                // CallIntMethod.
                if (id_getLineSpaceAdjustment == IntPtr.Zero)
                    id_getLineSpaceAdjustment = JNIEnv.GetMethodID (class_ref, "getLineSpaceAdjustment", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getLineSpaceAdjustment);
            }
            
        }
        
        static Delegate cb_getLines;
        
        static Delegate GetGetLinesHandler ()
        {
            if (cb_getLines == null)
                cb_getLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLines);
            return cb_getLines;
        }
        
        static IntPtr n_GetLines (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.GL.Page.IPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed list into a Java list reference local to the caller's frame,
            // which is what the ()Ljava/util/List; signature requires.
            return global::Android.Runtime.JavaList<global::Com.Pax.GL.Page.IPageLine>.ToLocalJniHandle (__this.Lines);
        }
        
        public global::System.Collections.Generic.IList<global::Com.Pax.GL.Page.IPageLine> Lines {
            get {
                if (id_getLines == IntPtr.Zero)
                    id_getLines = JNIEnv.GetMethodID (class_ref, "getLines", "()Ljava/util/List;");
                // TransferLocalRef hands the returned local reference to the JavaList wrapper, so
                // nothing here deletes it.
                return global::Android.Runtime.JavaList<global::Com.Pax.GL.Page.IPageLine>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLines), JniHandleOwnership.TransferLocalRef);
            }
            
        }
        
        static Delegate cb_getTypeFace;
        
        static Delegate GetGetTypeFaceHandler ()
        {
            if (cb_getTypeFace == null)
                cb_getTypeFace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeFace);
            return cb_getTypeFace;
        }
        
        static IntPtr n_GetTypeFace (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.GL.Page.IPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString produces a local Java string reference that is returned to the Java caller
            // as the method result.
            return JNIEnv.NewString (__this.TypeFace);
        }
        
        static Delegate cb_setTypeFace_Ljava_lang_String_;
        
        static Delegate GetSetTypeFace_Ljava_lang_String_Handler ()
        {
            if (cb_setTypeFace_Ljava_lang_String_ == null)
                cb_setTypeFace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTypeFace_Ljava_lang_String_);
            return cb_setTypeFace_Ljava_lang_String_;
        }
        
        static void n_SetTypeFace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.GL.Page.IPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string reference belongs to the Java caller, so it is only read here and not
            // released.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TypeFace = p0;
        }
        
        public unsafe string TypeFace {
            get {
                if (id_getTypeFace == IntPtr.Zero)
                    id_getTypeFace = JNIEnv.GetMethodID (class_ref, "getTypeFace", "()Ljava/lang/String;");
                // With TransferLocalRef, GetString takes over the returned local string reference
                // along with reading it.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTypeFace), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (id_setTypeFace_Ljava_lang_String_ == IntPtr.Zero)
                    id_setTypeFace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTypeFace", "(Ljava/lang/String;)V");
                // The new local string reference is owned by this setter; it is deleted after the
                // call so that repeated sets do not accumulate local references in the current
                // frame.
                IntPtr native_value = JNIEnv.NewString (value);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_value);
                JNIEnv.CallVoidMethod (Handle, id_setTypeFace_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
        
        static Delegate cb_getTypefaceObj;
        
        static Delegate GetGetTypefaceObjHandler ()
        {
            if (cb_getTypefaceObj == null)
                cb_getTypefaceObj = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypefaceObj);
            return cb_getTypefaceObj;
        }
        
        static IntPtr n_GetTypefaceObj (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.GL.Page.IPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed Typeface into a local handle for the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.TypefaceObj);
        }
        
        static Delegate cb_setTypefaceObj_Landroid_graphics_Typeface_;
        
        static Delegate GetSetTypefaceObj_Landroid_graphics_Typeface_Handler ()
        {
            if (cb_setTypefaceObj_Landroid_graphics_Typeface_ == null)
                cb_setTypefaceObj_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTypefaceObj_Landroid_graphics_Typeface_);
            return cb_setTypefaceObj_Landroid_graphics_Typeface_;
        }
        
        static void n_SetTypefaceObj_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Pax.GL.Page.IPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Typeface argument as a managed peer without taking over the caller's
            // reference.
            global::Android.Graphics.Typeface p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TypefaceObj = p0;
        }
        
        public unsafe global::Android.Graphics.Typeface TypefaceObj {
            get {
                if (id_getTypefaceObj == IntPtr.Zero)
                    id_getTypefaceObj = JNIEnv.GetMethodID (class_ref, "getTypefaceObj", "()Landroid/graphics/Typeface;");
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (JNIEnv.CallObjectMethod (Handle, id_getTypefaceObj), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (id_setTypefaceObj_Landroid_graphics_Typeface_ == IntPtr.Zero)
                    id_setTypefaceObj_Landroid_graphics_Typeface_ = JNIEnv.GetMethodID (class_ref, "setTypefaceObj", "(Landroid/graphics/Typeface;)V");
                JValue* __args = stackalloc JValue [1];
                // A null value is passed to Java as a null reference. Unlike the TypeFace setter,
                // no local reference is created here; value.Handle belongs to the peer, so nothing
                // is deleted afterwards.
                __args [0] = new JValue (value == null ? IntPtr.Zero : value.Handle);
                JNIEnv.CallVoidMethod (Handle, id_setTypefaceObj_Landroid_graphics_Typeface_, __args);
            }
        }
        
        static Delegate cb_addLine;
        
        static Delegate GetAddLineHandler ()
        {
            if (cb_addLine == null)
                cb_addLine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AddLine);
            return cb_addLine;
        }
        
        static IntPtr n_AddLine (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.GL.Page.IPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The returned line is handed back to Java as a local handle; returning a null line
            // gives a zero handle.
            return JNIEnv.ToLocalJniHandle (__this.AddLine ());
        }
        
        public unsafe global::Com.Pax.GL.Page.IPageLine AddLine ()
        {
            if (id_addLine == IntPtr.Zero)
                id_addLine = JNIEnv.GetMethodID (class_ref, "addLine", "()Lcom/pax/gl/page/IPage$ILine;");
            // Calls Java addLine and wraps the returned IPage$ILine object as an IPageLine peer.
            return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLine> (JNIEnv.CallObjectMethod (Handle, id_addLine), JniHandleOwnership.TransferLocalRef);
        }
        
        static Delegate cb_adjustLineSpace_I;
        
        static Delegate GetAdjustLineSpace_IHandler ()
        {
            if (cb_adjustLineSpace_I == null)
                cb_adjustLineSpace_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AdjustLineSpace_I);
            return cb_adjustLineSpace_I;
        }
        
        /// <summary>
        /// Entry point when Java invokes adjustLineSpace on a managed implementation; the int
        /// arrives unconverted.
        /// </summary>
        static void n_AdjustLineSpace_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pax.GL.Page.IPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AdjustLineSpace (p0);
        }
        
        public unsafe void AdjustLineSpace (int p0)
        {
            if (id_adjustLineSpace_I == IntPtr.Zero)
                id_adjustLineSpace_I = JNIEnv.GetMethodID (class_ref, "adjustLineSpace", "(I)V");
            // A one-slot stack-allocated JValue array carries the int, so no JNI reference is made
            // and none needs releasing.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_adjustLineSpace_I, __args);
        }
        
        static Delegate cb_createUnit;
        
        static Delegate GetCreateUnitHandler ()
        {
            if (cb_createUnit == null)
                cb_createUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateUnit);
            return cb_createUnit;
        }
        
        static IntPtr n_CreateUnit (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.GL.Page.IPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CreateUnit ());
        }
        
        public unsafe global::Com.Pax.GL.Page.IPageLineUnit CreateUnit ()
        {
            if (id_createUnit == IntPtr.Zero)
                id_createUnit = JNIEnv.GetMethodID (class_ref, "createUnit", "()Lcom/pax/gl/page/IPage$ILine$IUnit;");
            // The Java type IPage$ILine$IUnit is exposed as IPageLineUnit; the local reference
            // passes to the wrapper.
            return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPageLineUnit> (JNIEnv.CallObjectMethod (Handle, id_createUnit), JniHandleOwnership.TransferLocalRef);
        }
        
        static Delegate cb_toBitmap_I;
        
        static Delegate GetToBitmap_IHandler ()
        {
            if (cb_toBitmap_I == null)
                cb_toBitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ToBitmap_I);
            return cb_toBitmap_I;
        }
        
        static IntPtr n_ToBitmap_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Pax.GL.Page.IPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int unchanged and returns the resulting Bitmap to Java as a local
            // handle.
            return JNIEnv.ToLocalJniHandle (__this.ToBitmap (p0));
        }
        
        public unsafe global::Android.Graphics.Bitmap ToBitmap (int p0)
        {
            if (id_toBitmap_I == IntPtr.Zero)
                id_toBitmap_I = JNIEnv.GetMethodID (class_ref, "toBitmap", "(I)Landroid/graphics/Bitmap;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The int goes in a one-slot JValue array. The returned Bitmap reference is taken over
            // by its managed wrapper through TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_toBitmap_I, __args), JniHandleOwnership.TransferLocalRef);
        }
        
    }
    
}
