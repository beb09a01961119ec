/*
 * Wraps a Java class that provides page objects. A static GetInstance call with an Android Context
 * returns the wrapper. On that wrapper, CreatePage yields an IPage and PageToBitmap renders a
 * given IPage to a Bitmap at a given width. Unlike IPageInvoker, method IDs are resolved through
 * the shared JniPeerMembers table from "name.signature" strings, not cached in per-instance
 * fields. The static n_ callbacks and their cached delegates let Java reach overrides of the two
 * virtual methods in managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Pax.GL.Page
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.pax.gl.page']/class[@name='PaxGLPage']"
    [global::Android.Runtime.Register ("com/pax/gl/page/PaxGLPage", DoNotGenerateAcw=true)]
    public class PaxGLPage : global::Java.Lang.Object {
        
        /// <summary>
        /// Resolves every method used below from its Java name and JNI signature; class_ref and
        /// ThresholdClass both read the class reference from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/pax/gl/page/PaxGLPage", typeof (PaxGLPage));
        
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <summary>
        /// The only constructor wraps an existing Java reference; managed callers obtain instances
        /// through GetInstance.
        /// </summary>
        protected PaxGLPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        static Delegate cb_createPage;
        
        static Delegate GetCreatePageHandler ()
        {
            if (cb_createPage == null)
                cb_createPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreatePage);
            return cb_createPage;
        }
        
        /// <summary>
        /// Entry point when Java calls createPage on a managed subclass; the result is returned as
        /// a local handle.
        /// </summary>
        static IntPtr n_CreatePage (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Pax.GL.Page.PaxGLPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.PaxGLPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CreatePage ());
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/class[@name='PaxGLPage']/method[@name='createPage' and count(parameter)=0]"
        [Register ("createPage", "()Lcom/pax/gl/page/IPage;", "GetCreatePageHandler")]
        public virtual unsafe global::Com.Pax.GL.Page.IPage CreatePage ()
        {
            // The identifier joins the Java method name and its JNI signature with a dot, which is
            // how _members finds the method.
            const string __id = "createPage.()Lcom/pax/gl/page/IPage;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets the IPage wrapper take over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/class[@name='PaxGLPage']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getInstance", "(Landroid/content/Context;)Lcom/pax/gl/page/PaxGLPage;", "")]
        public unsafe static global::Com.Pax.GL.Page.PaxGLPage GetInstance (global::Android.Content.Context context)
        {
            const string __id = "getInstance.(Landroid/content/Context;)Lcom/pax/gl/page/PaxGLPage;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is sent to Java as a null reference.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.PaxGLPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the context reachable until the Java call has returned, so its handle is
                // not released partway through.
                GC.KeepAlive (context);
            }
        }
        
        static Delegate cb_pageToBitmap_Lcom_pax_gl_page_IPage_I;
        
        static Delegate GetPageToBitmap_Lcom_pax_gl_page_IPage_IHandler ()
        {
            if (cb_pageToBitmap_Lcom_pax_gl_page_IPage_I == null)
                cb_pageToBitmap_Lcom_pax_gl_page_IPage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_PageToBitmap_Lcom_pax_gl_page_IPage_I);
            return cb_pageToBitmap_Lcom_pax_gl_page_IPage_I;
        }
        
        static IntPtr n_PageToBitmap_Lcom_pax_gl_page_IPage_I (IntPtr jnienv, IntPtr native__this, IntPtr native_page, int pageWidth)
        {
            global::Com.Pax.GL.Page.PaxGLPage __this = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.PaxGLPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java page as an IPage without taking over the caller's reference.
            global::Com.Pax.GL.Page.IPage page = global::Java.Lang.Object.GetObject<global::Com.Pax.GL.Page.IPage> (native_page, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PageToBitmap (page, pageWidth));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/class[@name='PaxGLPage']/method[@name='pageToBitmap' and count(parameter)=2 and parameter[1][@type='com.pax.gl.page.IPage'] and parameter[2][@type='int']]"
        [Register ("pageToBitmap", "(Lcom/pax/gl/page/IPage;I)Landroid/graphics/Bitmap;", "GetPageToBitmap_Lcom_pax_gl_page_IPage_IHandler")]
        public virtual unsafe global::Android.Graphics.Bitmap PageToBitmap (global::Com.Pax.GL.Page.IPage page, int pageWidth)
        {
            const string __id = "pageToBitmap.(Lcom/pax/gl/page/IPage;I)Landroid/graphics/Bitmap;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Reads Handle after casting to Java.Lang.Object, so a non-null page must be a
                // Java.Lang.Object subclass such as IPageInvoker; otherwise the cast throws
                // InvalidCastException.
                __args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
                __args [1] = new JniArgumentValue (pageWidth);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the page wrapper alive until Java has finished using its handle.
                GC.KeepAlive (page);
            }
        }
        
    }
}
