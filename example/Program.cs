// Lays out a receipt page with one line per argument, renders it at the printer's width and
// prints what the page holds and the bitmap's size, as an app on the terminal would.
using System;
using Com.Pax.GL.Page;

if (args.Length == 0) {
	Console.Error.WriteLine ("usage: example TEXT [TEXT...]   (one receipt line per TEXT)");
	return 1;
}

var page = PaxGLPage.GetInstance (Android.App.Application.Context).CreatePage ();
foreach (var text in args)
	page.AddLine ().AddUnit (text, 24);
var bitmap = page.ToBitmap (384);

foreach (var line in page.Lines)
	foreach (var unit in line.Units)
		Console.WriteLine ($"\"{unit.Text}\" size {unit.FontSize} {unit.Align}");
Console.WriteLine ($"bitmap {bitmap.Width}x{bitmap.Height}");
return 0;
