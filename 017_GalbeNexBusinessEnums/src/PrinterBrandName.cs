/*
 * Works out a PrinterBrand int code from a printer name by case-insensitive substring search.
 */
using System;
using System.Collections.Generic;

namespace GalbeNex.Business.Enums
{
	public static class PrinterBrandName
	{
		private static Dictionary<string, PrinterBrand> printNames = new Dictionary<string, PrinterBrand>()
        {
			{ "hp",PrinterBrand.HewlettPackard },
			{ "fx",PrinterBrand.FujiXerox },
			{ "epson",PrinterBrand.Epson },
			{ "canon",PrinterBrand.Canon },
			{ "kyocera",PrinterBrand.Kyocera },
			{ "galrevio",PrinterBrand.Galrevio }
		};

		public static int GetValue(string name)
        {
			string lowerName = name.ToLower();
			int value = PrinterBrandExtension.GetValue(PrinterBrand.Other);
			// The search stops at the first key found in the lowercased name. For example, "Canon
			// iR-ADV" gives Canon's code, and a name that matches no key keeps Other's code.
			foreach(var n in printNames)
            {
				if(lowerName.Contains(n.Key))
                {
					value = PrinterBrandExtension.GetValue(n.Value);
					break;
                }
            }

			return value;
        }
	}
}
