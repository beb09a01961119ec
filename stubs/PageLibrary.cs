// Stand-in, not the terminal vendor's Java library: the Java side of com.pax.gl.page, written from
// the binding's calls alone, on the in-process Java object world of JavaWorld.cs. Pages, lines and
// units store what they are given. The renderer is a plain stand-in for the terminal's: it draws
// nothing and only sizes the Bitmap, and it reads the page, its lines and units through their Java
// methods alone, so a C# implementation is read through its n_* handlers.
using System;
using System.Collections.Generic;

namespace Java.Interop.StandIn {

	internal static class PageLibrary {
		const string EAlign = "Lcom/pax/gl/page/IPage$EAlign;";
		const string Line = "Lcom/pax/gl/page/IPage$ILine;";
		const string Unit = "Lcom/pax/gl/page/IPage$ILine$IUnit;";
		const string JavaBitmap = "Landroid/graphics/Bitmap;";

		sealed class PageObject : JavaObject {
			public readonly List<JavaObject?> Lines = new List<JavaObject?> ();
			public int LineSpace;
			public JavaObject? TypeFace, TypefaceObj;

			public PageObject (JavaClass @class) : base (@class)
			{
			}
		}

		sealed class LineObject : JavaObject {
			public readonly List<JavaObject?> Units = new List<JavaObject?> ();
			public int TopSpace;

			public LineObject (JavaClass @class) : base (@class)
			{
			}
		}

		sealed class UnitObject : JavaObject {
			public JavaObject? Text, Bitmap, Align;
			public int FontSize = 24, TextStyle;
			public float Weight = 1;

			public UnitObject (JavaClass @class, JavaObject? align) : base (@class)
			{
				Align = align;
			}
		}

		static PageObject AsPage (JavaObject? self) => (PageObject) self!;
		static LineObject AsLine (JavaObject? self) => (LineObject) self!;
		static UnitObject AsUnit (JavaObject? self) => (UnitObject) self!;

		internal static void Define ()
		{
			var obj = JavaWorld.FindClass ("java/lang/Object");
			var left = JavaWorld.DefineEnum ("com/pax/gl/page/IPage$EAlign", "LEFT", "CENTER", "RIGHT").GetStaticField ("LEFT", EAlign);
			var iPage = JavaWorld.Define ("com/pax/gl/page/IPage", null);
			var iLine = JavaWorld.Define ("com/pax/gl/page/IPage$ILine", null);
			var iUnit = JavaWorld.Define ("com/pax/gl/page/IPage$ILine$IUnit", null);

			var unit = JavaWorld.Define ("com/pax/gl/page/StandInUnit", obj, iUnit)
				.Method ("getAlign", "()" + EAlign, (s, a) => AsUnit (s).Align)
				.Method ("getBitmap", "()" + JavaBitmap, (s, a) => AsUnit (s).Bitmap)
				.Method ("getFontSize", "()I", (s, a) => AsUnit (s).FontSize)
				.Method ("getText", "()Ljava/lang/String;", (s, a) => AsUnit (s).Text)
				.Method ("getTextStyle", "()I", (s, a) => AsUnit (s).TextStyle)
				.Method ("getWeight", "()F", (s, a) => AsUnit (s).Weight)
				.Method ("setAlign", "(" + EAlign + ")" + Unit, (s, a) => { AsUnit (s).Align = (JavaObject?) a [0]; return s; })
				.Method ("setBitmap", "(" + JavaBitmap + ")" + Unit, (s, a) => { AsUnit (s).Bitmap = (JavaObject?) a [0]; return s; })
				.Method ("setFontSize", "(I)" + Unit, (s, a) => { AsUnit (s).FontSize = (int) a [0]!; return s; })
				.Method ("setText", "(Ljava/lang/String;)" + Unit, (s, a) => { AsUnit (s).Text = (JavaObject?) a [0]; return s; })
				.Method ("setTextStyle", "(I)" + Unit, (s, a) => { AsUnit (s).TextStyle = (int) a [0]!; return s; })
				.Method ("setWeight", "(F)" + Unit, (s, a) => { AsUnit (s).Weight = (float) a [0]!; return s; });

			var line = JavaWorld.Define ("com/pax/gl/page/StandInLine", obj, iLine)
				.Method ("addUnit", "(" + Unit + ")" + Line, (s, a) => { AsLine (s).Units.Add ((JavaObject?) a [0]); return s; })
				.Method ("getUnits", "()Ljava/util/List;", (s, a) => new JavaList (AsLine (s).Units))
				.Method ("adjustTopSpace", "(I)" + Line, (s, a) => { AsLine (s).TopSpace = (int) a [0]!; return s; })
				.Method ("getTopSpaceAdjustment", "()I", (s, a) => AsLine (s).TopSpace);
			foreach (var parameters in new [] { "()", "(I)", "(" + JavaBitmap + ")", "(" + JavaBitmap + EAlign + ")",
					"(Ljava/lang/String;I)", "(Ljava/lang/String;II)", "(Ljava/lang/String;IF)", "(Ljava/lang/String;IIF)",
					"(Ljava/lang/String;I" + EAlign + ")", "(Ljava/lang/String;I" + EAlign + "I)",
					"(Ljava/lang/String;I" + EAlign + "F)", "(Ljava/lang/String;I" + EAlign + "IF)" }) {
				var types = JavaMethod.ParameterTypes (parameters + "V");
				line.Method ("addUnit", parameters + Line, (s, a) => {
					AsLine (s).Units.Add (NewUnit (unit, left, types, a));
					return s;
				});
			}

			var page = JavaWorld.Define ("com/pax/gl/page/StandInPage", obj, iPage)
				.Method ("addLine", "()" + Line, (s, a) => { var l = new LineObject (line); AsPage (s).Lines.Add (l); return l; })
				.Method ("getLines", "()Ljava/util/List;", (s, a) => new JavaList (AsPage (s).Lines))
				.Method ("createUnit", "()" + Unit, (s, a) => new UnitObject (unit, left))
				.Method ("adjustLineSpace", "(I)V", (s, a) => { AsPage (s).LineSpace = (int) a [0]!; return null; })
				.Method ("getLineSpaceAdjustment", "()I", (s, a) => AsPage (s).LineSpace)
				.Method ("getTypeFace", "()Ljava/lang/String;", (s, a) => AsPage (s).TypeFace)
				.Method ("setTypeFace", "(Ljava/lang/String;)V", (s, a) => { AsPage (s).TypeFace = (JavaObject?) a [0]; return null; })
				.Method ("getTypefaceObj", "()Landroid/graphics/Typeface;", (s, a) => AsPage (s).TypefaceObj)
				.Method ("setTypefaceObj", "(Landroid/graphics/Typeface;)V", (s, a) => { AsPage (s).TypefaceObj = (JavaObject?) a [0]; return null; })
				.Method ("toBitmap", "(I)" + JavaBitmap, (s, a) => Render (s!, (int) a [0]!));

			var service = JavaWorld.Define ("com/pax/gl/page/PaxGLPage", obj);
			var instance = new JavaObject (service);
			service
				.Static ("getInstance", "(Landroid/content/Context;)Lcom/pax/gl/page/PaxGLPage;", (s, a) => instance)
				.Method ("createPage", "()Lcom/pax/gl/page/IPage;", (s, a) => new PageObject (page))
				.Method ("pageToBitmap", "(Lcom/pax/gl/page/IPage;I)" + JavaBitmap, (s, a) =>
						Render ((JavaObject?) a [0] ?? throw JavaWorld.Error ("java.lang.NullPointerException", "page"), (int) a [1]!));
		}

		// An addUnit overload's values land in the new unit as named: the text, the font size (the
		// first int), the alignment, the text style (the second int), the weight and the bitmap.
		static UnitObject NewUnit (JavaClass unit, JavaObject? left, List<string> types, object?[] args)
		{
			var u = new UnitObject (unit, left);
			bool sized = false;
			for (int i = 0; i < types.Count; i++) {
				switch (types [i]) {
				case "Ljava/lang/String;": u.Text = (JavaObject?) args [i]; break;
				case JavaBitmap: u.Bitmap = (JavaObject?) args [i]; break;
				case EAlign: u.Align = (JavaObject?) args [i]; break;
				case "F": u.Weight = (float) args [i]!; break;
				case "I" when !sized: u.FontSize = (int) args [i]!; sized = true; break;
				case "I": u.TextStyle = (int) args [i]!; break;
				}
			}
			return u;
		}

		// The height is the sum over lines of (the tallest unit + the line's top-space adjustment),
		// plus the page's line-space adjustment between each two lines; a unit is as tall as its
		// bitmap where it has one, else as its font size.
		static JavaObject? Render (JavaObject page, int width)
		{
			var lines = ((JavaList) JavaWorld.Invoke (page, "getLines", "()Ljava/util/List;")!).Items;
			int height = lines.Count < 2 ? 0 : (lines.Count - 1) * (int) JavaWorld.Invoke (page, "getLineSpaceAdjustment", "()I")!;
			foreach (var line in lines) {
				int tallest = 0;
				foreach (var unit in ((JavaList) JavaWorld.Invoke (line!, "getUnits", "()Ljava/util/List;")!).Items) {
					var bitmap = (JavaObject?) JavaWorld.Invoke (unit!, "getBitmap", "()" + JavaBitmap);
					tallest = Math.Max (tallest, (int) (bitmap != null ? JavaWorld.Invoke (bitmap, "getHeight", "()I") : JavaWorld.Invoke (unit!, "getFontSize", "()I"))!);
				}
				height += tallest + (int) JavaWorld.Invoke (line!, "getTopSpaceAdjustment", "()I")!;
			}
			var config = JavaWorld.FindClass ("android/graphics/Bitmap$Config").GetStaticField ("ARGB_8888", "Landroid/graphics/Bitmap$Config;");
			return (JavaObject?) JavaWorld.InvokeStatic (JavaWorld.FindClass ("android/graphics/Bitmap"), "createBitmap",
					"(IILandroid/graphics/Bitmap$Config;)" + JavaBitmap, new object? [] { width, height, config });
		}
	}
}
