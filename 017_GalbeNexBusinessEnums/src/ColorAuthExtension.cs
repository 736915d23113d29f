/*
 * Maps ColorAuth to an int code and a label. An element named Black, Color or System directly
 * under the root of the language's ColorAuth.xml overrides the matching fallback.
 */
namespace GalbeNex.Business.Enums
{
	public static class ColorAuthExtension
	{
		public static int GetValue(this ColorAuth value)
		{
			return (int)value;
		}

		public static string GetText(this ColorAuth value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(ColorAuth), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case ColorAuth.Black:
					return "黑白";
				case ColorAuth.Color:
					return "彩色";
				case ColorAuth.System:
					return "系统默认";
			}
			return string.Empty;
        }
    }
}
