/*
 * Checks how objects cross the binding in both directions. C# classes that implement the page
 * interfaces are handed to the Java page service, stored there, read back as the same peers, and
 * read through their handlers when a page is rendered. Other tests call a C# setter directly
 * through JNI, turn a bare Java enum handle back into a typed peer, and check the cast error when
 * a handle is wrapped as an interface its class lacks.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Com.Pax.GL.Page;
using Xunit;

namespace SytaRen.PaxGL.Tests {

	public class InteropTests {
		/// <summary>
		/// GetInstance returns one shared service object, so every test works on the same Java
		/// object world.
		/// </summary>
		static PaxGLPage Service => PaxGLPage.GetInstance (Android.App.Application.Context);

		/// <summary>
		/// Gives real values only to the getters the renderer and the tests read, plus SetText for
		/// the JNI test; every other setter throws, so a test that reached one would fail.
		/// </summary>
		class CsUnit : Java.Lang.Object, IPageLineUnit {
			public PageEAlign Align => PageEAlign.Left;
			public Bitmap Bitmap { get; set; }
			public int FontSize { get; set; }
			public string Text { get; set; }
			public int TextStyle => PageLineUnit.TextStyleNormal;
			public float Weight => 1;
			public IPageLineUnit SetAlign (PageEAlign p0) => throw new NotSupportedException ();
			public IPageLineUnit SetBitmap (Bitmap p0) => throw new NotSupportedException ();
			public IPageLineUnit SetFontSize (int p0) => throw new NotSupportedException ();
			public IPageLineUnit SetText (string p0) { Text = p0; return this; }
			public IPageLineUnit SetTextStyle (int p0) => throw new NotSupportedException ();
			public IPageLineUnit SetWeight (float p0) => throw new NotSupportedException ();
		}

		/// <summary>
		/// Render reads a line only through getUnits and getTopSpaceAdjustment, so only those carry
		/// values; if rendering called any AddUnit overload or AdjustTopSpace, the test would fail
		/// on the throw.
		/// </summary>
		class CsLine : Java.Lang.Object, IPageLine {
			public int TopSpaceAdjustment { get; set; }
			public IList<IPageLineUnit> Units { get; } = new List<IPageLineUnit> ();
			public IPageLine AddUnit () => throw new NotSupportedException ();
			public IPageLine AddUnit (Bitmap p0) => throw new NotSupportedException ();
			public IPageLine AddUnit (Bitmap p0, PageEAlign p1) => throw new NotSupportedException ();
			public IPageLine AddUnit (IPageLineUnit p0) => throw new NotSupportedException ();
			public IPageLine AddUnit (int p0) => throw new NotSupportedException ();
			public IPageLine AddUnit (string p0, int p1) => throw new NotSupportedException ();
			public IPageLine AddUnit (string p0, int p1, PageEAlign p2) => throw new NotSupportedException ();
			public IPageLine AddUnit (string p0, int p1, PageEAlign p2, float p3) => throw new NotSupportedException ();
			public IPageLine AddUnit (string p0, int p1, PageEAlign p2, int p3) => throw new NotSupportedException ();
			public IPageLine AddUnit (string p0, int p1, PageEAlign p2, int p3, float p4) => throw new NotSupportedException ();
			public IPageLine AddUnit (string p0, int p1, float p2) => throw new NotSupportedException ();
			public IPageLine AddUnit (string p0, int p1, int p2) => throw new NotSupportedException ();
			public IPageLine AddUnit (string p0, int p1, int p2, float p3) => throw new NotSupportedException ();
			public IPageLine AdjustTopSpace (int p0) => throw new NotSupportedException ();
		}

		/// <summary>
		/// Render asks a page only for getLines and getLineSpaceAdjustment; the builder methods
		/// throw for the same reason as on CsLine.
		/// </summary>
		class CsPage : Java.Lang.Object, IPage {
			public int LineSpaceAdjustment { get; set; }
			public IList<IPageLine> Lines { get; } = new List<IPageLine> ();
			public string TypeFace { get; set; }
			public Typeface TypefaceObj { get; set; }
			public IPageLine AddLine () => throw new NotSupportedException ();
			public void AdjustLineSpace (int p0) => throw new NotSupportedException ();
			public IPageLineUnit CreateUnit () => throw new NotSupportedException ();
			public Bitmap ToBitmap (int p0) => throw new NotSupportedException ();
		}

		[Fact]
		public void CSharpUnitOnAJavaLine_ComesBackItselfAndIsRenderedThroughItsHandlers ()
		{
			var page = Service.CreatePage ();
			var unit = new CsUnit { FontSize = 40 };
			// The C# unit goes in through the Java addUnit(IUnit) overload, so the Java line's
			// list holds a reference to it.
			page.AddLine ().AddUnit ("a", 24).AddUnit (unit);
			// Reading it back must give the very CsUnit instance, not a new wrapper around its
			// Java object.
			Assert.Same (unit, page.Lines [0].Units [1]);
			// One line, so the height is its tallest unit: the Java unit's 24 against 40 read
			// through the C# getFontSize handler, giving 40.
			Assert.Equal (40, page.ToBitmap (100).Height);
		}

		[Fact]
		public void CSharpPageWithCSharpLines_RendersToTheHeightItsValuesGive ()
		{
			var javaUnit = Service.CreatePage ().CreateUnit ().SetBitmap (Bitmap.CreateBitmap (5, 30, Bitmap.Config.Argb8888));
			var page = new CsPage { LineSpaceAdjustment = 4 };
			page.Lines.Add (new CsLine { TopSpaceAdjustment = 2, Units = { new CsUnit { FontSize = 10 }, new CsUnit { FontSize = 16 } } });
			page.Lines.Add (new CsLine { Units = { javaUnit } });
			// The C# page is passed as an IPage, so every value Render reads comes through a C#
			// handler, except the Java unit on the second line.
			var bitmap = Service.PageToBitmap (page, 200);
			// Trace: line one is max(10, 16) plus top space 2, so 18; line two is the bitmap's 30;
			// one gap between two lines adds 4; the total is 52, and the width passes through as
			// 200.
			Assert.Equal ((200, 16 + 2 + 4 + 30), (bitmap.Width, bitmap.Height));
		}

		[Fact]
		public unsafe void JavaCallOfASetterOnACSharpUnit_ReachesTheCSharpSetter ()
		{
			var unit = new CsUnit ();
			IntPtr @class = JNIEnv.GetObjectClass (unit.Handle);
			// The method ID is looked up on the C# object's own Java class, so the call goes
			// through its registered setText handler.
			IntPtr setText = JNIEnv.GetMethodID (@class, "setText", "(Ljava/lang/String;)Lcom/pax/gl/page/IPage$ILine$IUnit;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (JNIEnv.NewString ("from Java"));
			IntPtr result = JNIEnv.CallObjectMethod (unit.Handle, setText, args);
			Assert.Equal ("from Java", unit.Text);
			// SetText returns this, so the returned local reference must map back to the same
			// peer; TransferLocalRef gives that reference to GetObject.
			Assert.Same (unit, Java.Lang.Object.GetObject<IPageLineUnit> (result, JniHandleOwnership.TransferLocalRef));
		}

		[Fact]
		public void JavaEnumObjectAskedForAsObject_ComesBackAsPageEAlign ()
		{
			var left = PageEAlign.Left;
			// The local reference keeps the Java constant reachable after the wrapper is disposed,
			// so GetObject must build a peer from the handle alone, choosing PageEAlign from the
			// object's Java class even when asked for Java.Lang.Object.
			IntPtr handle = JNIEnv.ToLocalJniHandle (left);
			left.Dispose ();
			var peer = Java.Lang.Object.GetObject<Java.Lang.Object> (handle, JniHandleOwnership.TransferLocalRef);
			Assert.IsType<PageEAlign> (peer);
			Assert.Equal ("LEFT", peer.ToString ());
		}

		[Fact]
		public void WrappingAsAnInterfaceTheObjectLacks_ThrowsInvalidCast ()
		{
			// Center's wrapper keeps ownership of this handle, hence DoNotTransfer on each call;
			// the messages write the requested interface's nested names with dots and the object's
			// class with $.
			IntPtr handle = PageEAlign.Center.Handle;
			var e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IPage> (handle, JniHandleOwnership.DoNotTransfer));
			Assert.Equal ("Unable to convert instance of type 'com.pax.gl.page.IPage$EAlign' to type 'com.pax.gl.page.IPage'.", e.Message);
			e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IPageLine> (handle, JniHandleOwnership.DoNotTransfer));
			Assert.Equal ("Unable to convert instance of type 'com.pax.gl.page.IPage$EAlign' to type 'com.pax.gl.page.IPage.ILine'.", e.Message);
			e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IPageLineUnit> (handle, JniHandleOwnership.DoNotTransfer));
			Assert.Equal ("Unable to convert instance of type 'com.pax.gl.page.IPage$EAlign' to type 'com.pax.gl.page.IPage.ILine.IUnit'.", e.Message);
		}
	}
}
