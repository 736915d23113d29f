/*
 * Maps ListSourceType to an int code and a label for three list sources. GetText returns the XML
 * text when found, even if it is empty, and uses the built-in Chinese label only when the lookup
 * returns null.
 */
namespace GalbeNex.Business.Enums
{
	public static class ListSourceTypeExtension
	{
		public static int GetValue(this ListSourceType value)
		{
			return (int)value;
		}

		public static string GetText(this ListSourceType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(ListSourceType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case ListSourceType.PrintService:
					return "打印服务";
				case ListSourceType.Printer:
					return "打印机";
				case ListSourceType.WaterMark:
					return "水印";
			}
			return string.Empty;
        }
    }
}
