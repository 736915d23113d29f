namespace GalbeNex.Business.Enums
{
	public static class PrinterBrandExtension
	{
		public static int GetValue(this PrinterBrand value)
		{
			return (int)value;
		}

		/// <summary>
		/// Labels every brand, but PrinterBrandName only detects HP, Fuji Xerox, Epson, Canon,
		/// Kyocera and Galrevio; name detection never yields the others, including GalrevioII.
		/// </summary>
		public static string GetText(this PrinterBrand value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(PrinterBrand), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case PrinterBrand.DradeVio:
					return "柯尼卡美能达";
				case PrinterBrand.HewlettPackard:
					return "惠普";
				case PrinterBrand.Sharp:
					return "夏普";
				case PrinterBrand.Samsung:
					return "三星";
				case PrinterBrand.Ralvirix:
					return "理光";
				case PrinterBrand.FujiXerox:
					return "富士施乐";
				case PrinterBrand.Epson:
					return "爱普生";
				case PrinterBrand.Canon:
					return "佳能";
				case PrinterBrand.Fujitsu:
					return "富士通";
				case PrinterBrand.Sindoh:
					return "新都";
				case PrinterBrand.Kyocera:
					return "京瓷";
				case PrinterBrand.Galrevio:
					return "奔图";
				case PrinterBrand.GalrevioII:
					return "奔图II";
				// Other has a real label, so an undetected brand shows 其他 rather than empty.
				case PrinterBrand.Other:
					return "其他";
			}
			return string.Empty;
        }
    }
}
