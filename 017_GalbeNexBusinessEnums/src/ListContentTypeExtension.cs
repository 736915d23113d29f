/*
 * Maps ListContentType to an int code and a label. Its User and Department fallbacks match
 * ProjectContentType's, though each type reads its own XML file, and an unlisted value returns
 * string.Empty.
 */
namespace GalbeNex.Business.Enums
{
	public static class ListContentTypeExtension
	{
		public static int GetValue(this ListContentType value)
		{
			return (int)value;
		}

		public static string GetText(this ListContentType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(ListContentType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case ListContentType.User:
					return "用户";
				case ListContentType.Department:
					return "部门";
			}
			return string.Empty;
        }
    }
}
