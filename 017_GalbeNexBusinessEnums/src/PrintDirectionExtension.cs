/*
 * Maps PrintDirection to an int code and a label for page orientation. Vertical and Horizontal
 * have built-in Chinese labels, used when the XML lookup returns null.
 */
namespace GalbeNex.Business.Enums
{
	public static class PrintDirectionExtension
	{
		public static int GetValue(this PrintDirection value)
		{
			return (int)value;
		}

		public static string GetText(this PrintDirection value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(PrintDirection), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case PrintDirection.Vertical:
					return "纵向";
				case PrintDirection.Horizontal:
					return "横向";
			}
			return string.Empty;
        }
    }
}
