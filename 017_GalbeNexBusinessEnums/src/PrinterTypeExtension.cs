/*
 * Maps PrinterType to an int code and a label, separating network printers from multifunction
 * devices. XML translations override the two built-in Chinese labels.
 */
namespace GalbeNex.Business.Enums
{
	public static class PrinterTypeExtension
	{
		public static int GetValue(this PrinterType value)
		{
			return (int)value;
		}

		public static string GetText(this PrinterType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(PrinterType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case PrinterType.NetPrinter:
					return "网络打印机";
				case PrinterType.MFP:
					return "复合机";
			}
			return string.Empty;
        }
    }
}
