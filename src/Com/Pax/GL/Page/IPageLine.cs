/*
 * Exposes one line of a page as a managed interface bound to the Java type
 * com/pax/gl/page/IPage$ILine, so calls from C# run on the Java line object. Each member's
 * Register attribute pairs a Java method name and JNI signature with a connector on
 * IPageLineInvoker in the SytaRen.PaxGL assembly. That invoker wraps Java lines that have no
 * managed class. All AddUnit overloads and AdjustTopSpace return IPageLine, so calls chain, as in
 * line.AddUnit(bmp).AddUnit(text, 24). Java parameter types tell the overloads apart: AddUnit(s,
 * 2, 3) binds to (Ljava/lang/String;II), while AddUnit(s, 2, 3f) binds to (Ljava/lang/String;IF),
 * so a literal's type picks the Java method.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Provider;
using Android.Database;
using Android.Text;
using Android.Text.Style;
using Android.Text.Method;
using Java.Lang;

namespace Com.Pax.GL.Page {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']"
	[Register ("com/pax/gl/page/IPage$ILine", "", "Com.Pax.GL.Page.IPageLineInvoker")]
	public interface IPageLine : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=0]"
		[Register ("addUnit", "()Lcom/pax/gl/page/IPage$ILine;", "GetAddUnitHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("addUnit", "(Landroid/graphics/Bitmap;)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Landroid_graphics_Bitmap_Handler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (global::Android.Graphics.Bitmap p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.pax.gl.page.IPage.EAlign']]"
		[Register ("addUnit", "(Landroid/graphics/Bitmap;Lcom/pax/gl/page/IPage$EAlign;)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Landroid_graphics_Bitmap_Lcom_pax_gl_page_IPage_EAlign_Handler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (global::Android.Graphics.Bitmap p0, global::Com.Pax.GL.Page.PageEAlign p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=1 and parameter[1][@type='IPage.ILine.IUnit']]"
		[Register ("addUnit", "(Lcom/pax/gl/page/IPage$ILine$IUnit;)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Lcom_pax_gl_page_IPage_ILine_IUnit_Handler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (Com.Pax.GL.Page.IPageLineUnit p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addUnit", "(I)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_IHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("addUnit", "(Ljava/lang/String;I)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Ljava_lang_String_IHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.pax.gl.page.IPage.EAlign']]"
		[Register ("addUnit", "(Ljava/lang/String;ILcom/pax/gl/page/IPage$EAlign;)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_Handler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, global::Com.Pax.GL.Page.PageEAlign p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.pax.gl.page.IPage.EAlign'] and parameter[4][@type='float']]"
		[Register ("addUnit", "(Ljava/lang/String;ILcom/pax/gl/page/IPage$EAlign;F)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_FHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, global::Com.Pax.GL.Page.PageEAlign p2, float p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.pax.gl.page.IPage.EAlign'] and parameter[4][@type='int']]"
		[Register ("addUnit", "(Ljava/lang/String;ILcom/pax/gl/page/IPage$EAlign;I)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, global::Com.Pax.GL.Page.PageEAlign p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.pax.gl.page.IPage.EAlign'] and parameter[4][@type='int'] and parameter[5][@type='float']]"
		[Register ("addUnit", "(Ljava/lang/String;ILcom/pax/gl/page/IPage$EAlign;IF)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Ljava_lang_String_ILcom_pax_gl_page_IPage_EAlign_IFHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, global::Com.Pax.GL.Page.PageEAlign p2, int p3, float p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("addUnit", "(Ljava/lang/String;IF)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Ljava_lang_String_IFHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, float p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("addUnit", "(Ljava/lang/String;II)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Ljava_lang_String_IIHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='addUnit' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float']]"
		[Register ("addUnit", "(Ljava/lang/String;IIF)Lcom/pax/gl/page/IPage$ILine;", "GetAddUnit_Ljava_lang_String_IIFHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AddUnit (string p0, int p1, int p2, float p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='adjustTopSpace' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("adjustTopSpace", "(I)Lcom/pax/gl/page/IPage$ILine;", "GetAdjustTopSpace_IHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLine AdjustTopSpace (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='getTopSpaceAdjustment' and count(parameter)=0]"
		int TopSpaceAdjustment {
			// The attribute sits on the get accessor because Java has only the method
			// getTopSpaceAdjustment, with JNI signature ()I, and the binding presents it as a
			// read-only int property. The interface declares no setter. AdjustTopSpace(int) is the
			// only member here that takes a top-space value, and it returns the line rather than
			// void so it can sit inside a call chain.
			[Register ("getTopSpaceAdjustment", "()I", "GetGetTopSpaceAdjustmentHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine']/method[@name='getUnits' and count(parameter)=0]"
		System.Collections.Generic.IList<global::Com.Pax.GL.Page.IPageLineUnit> Units {
			// Binds getUnits, whose JNI signature ()Ljava/util/List; does not carry an element
			// type. The binding types the result as IList<IPageLineUnit>, so each element is
			// surfaced as an IPageLineUnit, wrapped through IPageLineUnitInvoker when its Java
			// class has no managed type. There is no setter, so a whole list cannot be assigned.
			// Units reach a line through the AddUnit overloads, including AddUnit(IPageLineUnit),
			// which accepts a unit object such as one read from another line's Units.
			[Register ("getUnits", "()Ljava/util/List;", "GetGetUnitsHandler:Com.Pax.GL.Page.IPageLineInvoker, SytaRen.PaxGL")]
			get;
		}

	}
}
