/*
 * Lets the runtime type manager map Java class names in com/pax/gl/page to managed types. It
 * registers a lookup function for that package, which builds its name table on first use.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[]? package_com_pax_gl_page_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[]{   "com/pax/gl/page"},
					new Converter<string, Type>[]{   lookup_com_pax_gl_page_package});
		}

		/// <summary>
		/// Returns null for unmapped names; otherwise Type.GetType loads the mapped managed type.
		/// </summary>
		static Type? Lookup (string[]? mappings, string javaType)
		{
			var p = TypeManager.LookupTypeMapping (mappings, javaType);
			if (p == null)
				return null;
			return Type.GetType (p);
		}

		static Type? lookup_com_pax_gl_page_package (string klass)
		{
			// Only IPage$EAlign is listed, so other names in this package resolve to null here.
			if (package_com_pax_gl_page_mappings == null) {
				package_com_pax_gl_page_mappings = new string[]{
					"com/pax/gl/page/IPage$EAlign:Com.Pax.GL.Page.PageEAlign",
				};
			}
			return Lookup (package_com_pax_gl_page_mappings, klass);
		}
	}
}
