/*
 * Maps ColorType to an int code and a label. Only Black and Color have built-in text, so any other
 * value gives string.Empty when no XML element matches.
 */
namespace GalbeNex.Business.Enums
{
	public static class ColorTypeExtension
	{
		public static int GetValue(this ColorType value)
		{
			return (int)value;
		}

		public static string GetText(this ColorType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(ColorType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case ColorType.Black:
					return "黑白";
				case ColorType.Color:
					return "彩色";
			}
			return string.Empty;
        }
    }
}
