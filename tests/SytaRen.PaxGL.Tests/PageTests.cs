/*
 * Exercises the page binding end to end: creating pages and lines, every addUnit overload and unit
 * setter, spacing and typeface values, the rendered bitmap's size, and the EAlign enum. Each test
 * builds its own page from the one shared service and reads values back through C# properties that
 * call the Java getters, so a wrongly mapped argument shows up as a mismatched value.
 */
using System.Linq;
using Android.Graphics;
using Com.Pax.GL.Page;
using Xunit;

// The Java side is one process-wide object world: tests that drop a shared peer must not overlap others.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace SytaRen.PaxGL.Tests {

	public class PageTests {
		static PaxGLPage Service => PaxGLPage.GetInstance (Android.App.Application.Context);

		static Bitmap NewBitmap (int width, int height) => Bitmap.CreateBitmap (width, height, Bitmap.Config.Argb8888);

		[Fact]
		public void GetInstance_GivesOneServiceAndCreatePageANewPage ()
		{
			// GetInstance must give the same peer on each call, while CreatePage gives a new page
			// whose line list starts empty.
			Assert.Same (Service, Service);
			var page = Service.CreatePage ();
			Assert.NotSame (page, Service.CreatePage ());
			Assert.Empty (page.Lines);
		}

		[Fact]
		public void AddLine_LinesReadBackInOrderAsTheSamePeers ()
		{
			var page = Service.CreatePage ();
			var first = page.AddLine ();
			var second = page.AddLine ();
			// Lines come back as the same peers AddLine returned, in the order they were added.
			Assert.Equal (new [] { first, second }, page.Lines);
			Assert.Same (second, page.Lines [1]);
		}

		[Fact]
		public void TextAddUnitOverloads_ChainOnTheSameLineAndStoreEachValue ()
		{
			var line = Service.CreatePage ().AddLine ();
			// Each text overload adds one unit and returns the line, so the end of the chain must
			// be the original line.
			var returned = line
				.AddUnit ("a", 20)
				.AddUnit ("b", 21, PageLineUnit.TextStyleBold)
				.AddUnit ("c", 22, 2.5f)
				.AddUnit ("d", 23, PageLineUnit.TextStyleItalic, 3.5f)
				.AddUnit ("e", 24, PageEAlign.Center)
				.AddUnit ("f", 25, PageEAlign.Right, PageLineUnit.TextStyleUnderline)
				.AddUnit ("g", 26, PageEAlign.Center, 4.5f)
				.AddUnit ("h", 27, PageEAlign.Right, PageLineUnit.TextStyleBold, 5.5f);
			Assert.Same (line, returned);
			// Values an overload lacks keep the unit's defaults (LEFT, TextStyleNormal, weight 1);
			// the first int after the text is the font size, and a second int is the text style.
			Assert.Equal (new [] {
				("a", 20, "LEFT", PageLineUnit.TextStyleNormal, 1f), ("b", 21, "LEFT", PageLineUnit.TextStyleBold, 1f),
				("c", 22, "LEFT", PageLineUnit.TextStyleNormal, 2.5f), ("d", 23, "LEFT", PageLineUnit.TextStyleItalic, 3.5f),
				("e", 24, "CENTER", PageLineUnit.TextStyleNormal, 1f), ("f", 25, "RIGHT", PageLineUnit.TextStyleUnderline, 1f),
				("g", 26, "CENTER", PageLineUnit.TextStyleNormal, 4.5f), ("h", 27, "RIGHT", PageLineUnit.TextStyleBold, 5.5f),
			}, line.Units.Select (u => (u.Text, u.FontSize, u.Align.ToString (), u.TextStyle, u.Weight)));
		}

		[Fact]
		public void BitmapAndBlankAddUnitOverloads_StoreTheBitmapAlignAndSize ()
		{
			var bitmap = NewBitmap (8, 9);
			var line = Service.CreatePage ().AddLine ();
			// The bitmap and blank overloads set no text and leave the font size at 24, except
			// AddUnit(30), whose single int becomes the font size.
			Assert.Same (line, line.AddUnit (bitmap).AddUnit (bitmap, PageEAlign.Right).AddUnit ().AddUnit (30));
			Assert.Equal (new [] {
				(bitmap, "LEFT", 24, (string) null), (bitmap, "RIGHT", 24, null), (null, "LEFT", 24, null), (null, "LEFT", 30, null),
			}, line.Units.Select (u => (u.Bitmap, u.Align.ToString (), u.FontSize, u.Text)));
		}

		[Fact]
		public void CreateUnit_ChainedSettersReadBackAndTheUnitGoesOnALine ()
		{
			var bitmap = NewBitmap (4, 5);
			var page = Service.CreatePage ();
			var unit = page.CreateUnit ();
			// Every setter returns the unit itself, so the whole chain must end on the same peer.
			Assert.Same (unit, unit.SetText ("total").SetFontSize (18).SetAlign (PageEAlign.Right)
					.SetTextStyle (PageLineUnit.TextStyleBold).SetWeight (2f).SetBitmap (bitmap));
			Assert.Equal (("total", 18, "RIGHT", PageLineUnit.TextStyleBold, 2f, bitmap), (unit.Text, unit.FontSize, unit.Align.ToString (), unit.TextStyle, unit.Weight, unit.Bitmap));
			// CreateUnit makes a detached unit: the page has no line until AddLine, and the unit
			// joins a line only through AddUnit.
			Assert.Empty (page.Lines);
			var line = page.AddLine ();
			Assert.Same (line, line.AddUnit (unit));
			Assert.Same (unit, Assert.Single (line.Units));
		}

		[Fact]
		public void Spacing_IsStoredOnThePageAndTheLine ()
		{
			var page = Service.CreatePage ();
			page.AdjustLineSpace (6);
			var line = page.AddLine ();
			// AdjustTopSpace returns the line for chaining, and a negative value is stored exactly
			// as given.
			Assert.Same (line, line.AdjustTopSpace (-3));
			Assert.Equal ((6, -3), (page.LineSpaceAdjustment, line.TopSpaceAdjustment));
		}

		[Fact]
		public void Typeface_PathAndObjectReadBackAsSet ()
		{
			var page = Service.CreatePage ();
			page.TypeFace = "/system/fonts/receipt.ttf";
			page.TypefaceObj = Typeface.Monospace;
			Assert.Equal ("/system/fonts/receipt.ttf", page.TypeFace);
			Assert.Same (Typeface.Monospace, page.TypefaceObj);
		}

		[Fact]
		public void ToBitmapAndPageToBitmap_GiveTheWidthAndTheComputedHeight ()
		{
			var page = Service.CreatePage ();
			page.AddLine ().AddUnit ("Coffee 3.50", 30);
			var bitmap = page.ToBitmap (384);
			// One line holding one text unit gives a height equal to its font size, 30; a single
			// line adds no line space.
			Assert.Equal ((384, 30), (bitmap.Width, bitmap.Height));
			bitmap = Service.PageToBitmap (page, 200);
			// PageToBitmap goes through the same rendering as ToBitmap; only the width differs.
			Assert.Equal ((200, 30), (bitmap.Width, bitmap.Height));
		}

		[Fact]
		public void Render_HeightSumsTallestUnitsTopSpacesAndLineSpaces ()
		{
			var page = Service.CreatePage ();
			page.AdjustLineSpace (3);
			page.AddLine ().AddUnit ("a", 30).AddUnit (NewBitmap (10, 50)).AdjustTopSpace (5);
			page.AddLine ().AddUnit ("b", 20).AddUnit (12);
			page.AddLine ().AdjustTopSpace (7);
			// Trace: line one is max(30, bitmap 50) plus 5, so 55; line two is max(20, 12), so 20;
			// line three has no units, so 0 plus 7; two gaps of 3 join the three lines, for a
			// total of 88.
			Assert.Equal (55 + 3 + 20 + 3 + 7, page.ToBitmap (100).Height);
		}

		[Fact]
		public void Render_WidthZeroAndANullUnitFailAsJavaExceptions ()
		{
			var page = Service.CreatePage ();
			page.AddLine ().AddUnit ("a", 24);
			// Width 0 reaches Bitmap.createBitmap, and its IllegalArgumentException arrives in C#
			// as the bound Java exception type.
			var e = Assert.Throws<Java.Lang.IllegalArgumentException> (() => page.ToBitmap (0));
			Assert.Equal ("width and height must be > 0", e.Message);
			// The null unit is stored without complaint; rendering then fails on it, and the Java
			// NullPointerException arrives as a Throwable whose message begins with the Java class
			// name.
			page.AddLine ().AddUnit ((IPageLineUnit) null);
			Assert.StartsWith ("java.lang.NullPointerException", Assert.Throws<Java.Lang.Throwable> (() => page.ToBitmap (384)).Message);
		}

		[Fact]
		public void Alignment_ConstantsValueOfAndValues ()
		{
			// ToString gives the Java constant name, ValueOf must return the same shared peer as
			// the static property, and Values lists the constants in declared order.
			Assert.Equal (new [] { "LEFT", "CENTER", "RIGHT" }, new [] { PageEAlign.Left, PageEAlign.Center, PageEAlign.Right }.Select (a => a.ToString ()));
			Assert.Same (PageEAlign.Center, PageEAlign.ValueOf ("CENTER"));
			Assert.Equal (new [] { PageEAlign.Left, PageEAlign.Center, PageEAlign.Right }, PageEAlign.Values ());
		}

		[Fact]
		public void Alignment_ValueOfAnUnknownNameFailsWithIllegalArgument ()
		{
			// An unknown name raises Java's IllegalArgumentException, whose message names the enum
			// class with dots.
			var e = Assert.Throws<Java.Lang.IllegalArgumentException> (() => PageEAlign.ValueOf ("MIDDLE"));
			Assert.Equal ("No enum constant com.pax.gl.page.IPage.EAlign.MIDDLE", e.Message);
		}
	}
}
