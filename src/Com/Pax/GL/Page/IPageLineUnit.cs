/*
 * Exposes one unit of a page line, bound to the Java type com/pax/gl/page/IPage$ILine$IUnit, which
 * holds alignment, bitmap, font size, text, text style and weight. Each value is read through a
 * get-only property and written through a matching SetX method. Every setter returns
 * IPageLineUnit, so calls chain, as in unit.SetText(s).SetFontSize(20).SetWeight(1f). Units come
 * out of IPageLine.Units and go in through IPageLine.AddUnit(IPageLineUnit), and
 * IPageLineUnitInvoker wraps Java units that have no managed class.
 */
using System;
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
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']"
	[Register ("com/pax/gl/page/IPage$ILine$IUnit", "", "Com.Pax.GL.Page.IPageLineUnitInvoker")]
	public interface IPageLineUnit : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='getAlign' and count(parameter)=0]"
		global::Com.Pax.GL.Page.PageEAlign Align {
			// The signature ()Lcom/pax/gl/page/IPage$EAlign; shows that Java returns an object,
			// not an int. PageEAlign is therefore a bound Java type rather than a C# enum, and it
			// is the same type that SetAlign and the aligned AddUnit overloads take.
			[Register ("getAlign", "()Lcom/pax/gl/page/IPage$EAlign;", "GetGetAlignHandler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='getBitmap' and count(parameter)=0]"
		global::Android.Graphics.Bitmap Bitmap {
			// Returns the Java bitmap as its Android.Graphics.Bitmap peer. This is the type
			// SetBitmap and IPageLine's AddUnit(Bitmap) overloads take, so a unit's bitmap can be
			// read here and passed to another line.
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='getFontSize' and count(parameter)=0]"
		int FontSize {
			[Register ("getFontSize", "()I", "GetGetFontSizeHandler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='getText' and count(parameter)=0]"
		string Text {
			// Bound to getText with signature ()Ljava/lang/String;. The Java string is marshaled
			// into a managed string on each read, and a null Java reference comes back as null.
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='getTextStyle' and count(parameter)=0]"
		int TextStyle {
			// The style is a plain Java int rather than an enum type, so the binding imposes no
			// flag set or range. SetTextStyle(int) hands the int to Java as given, and Java
			// decides what each value means.
			[Register ("getTextStyle", "()I", "GetGetTextStyleHandler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='getWeight' and count(parameter)=0]"
		float Weight {
			// Maps a Java float (signature ()F) to a C# float. SetWeight also takes a float, so a
			// double such as 0.5 needs the f suffix, as in SetWeight(0.5f), while an int such as 2
			// converts implicitly.
			[Register ("getWeight", "()F", "GetGetWeightHandler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='setAlign' and count(parameter)=1 and parameter[1][@type='com.pax.gl.page.IPage.EAlign']]"
		[Register ("setAlign", "(Lcom/pax/gl/page/IPage$EAlign;)Lcom/pax/gl/page/IPage$ILine$IUnit;", "GetSetAlign_Lcom_pax_gl_page_IPage_EAlign_Handler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLineUnit SetAlign (global::Com.Pax.GL.Page.PageEAlign p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='setBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setBitmap", "(Landroid/graphics/Bitmap;)Lcom/pax/gl/page/IPage$ILine$IUnit;", "GetSetBitmap_Landroid_graphics_Bitmap_Handler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLineUnit SetBitmap (global::Android.Graphics.Bitmap p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='setFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFontSize", "(I)Lcom/pax/gl/page/IPage$ILine$IUnit;", "GetSetFontSize_IHandler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLineUnit SetFontSize (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setText", "(Ljava/lang/String;)Lcom/pax/gl/page/IPage$ILine$IUnit;", "GetSetText_Ljava_lang_String_Handler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLineUnit SetText (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='setTextStyle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextStyle", "(I)Lcom/pax/gl/page/IPage$ILine$IUnit;", "GetSetTextStyle_IHandler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLineUnit SetTextStyle (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pax.gl.page']/interface[@name='IPage.ILine.IUnit']/method[@name='setWeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setWeight", "(F)Lcom/pax/gl/page/IPage$ILine$IUnit;", "GetSetWeight_FHandler:Com.Pax.GL.Page.IPageLineUnitInvoker, SytaRen.PaxGL")]
		Com.Pax.GL.Page.IPageLineUnit SetWeight (float p0);

	}
}
