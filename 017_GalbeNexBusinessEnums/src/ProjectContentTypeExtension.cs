/*
 * Maps ProjectContentType to an int code and a label. User and Department share ListContentType's
 * fallback texts, but translations come from ProjectContentType.xml, so both files need entries.
 */
namespace GalbeNex.Business.Enums
{
	public static class ProjectContentTypeExtension
	{
		public static int GetValue(this ProjectContentType value)
		{
			return (int)value;
		}

		public static string GetText(this ProjectContentType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(ProjectContentType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case ProjectContentType.User:
					return "用户";
				case ProjectContentType.Department:
					return "部门";
			}
			return string.Empty;
		}
	}
}
