/*
 * Gives an ApprovalMode its int code and label. The XML lookup in LanguageEnums runs first for
 * every language, including the default "zh", so a file there overrides these built-in labels.
 */
namespace GalbeNex.Business.Enums
{
	public static class ApprovalModeExtension
	{
		public static int GetValue(this ApprovalMode value)
		{
			return (int)value;
		}

		public static string GetText(this ApprovalMode value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(ApprovalMode), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case ApprovalMode.Admin:
					return "管理员";
				case ApprovalMode.Department:
					return "部门主管";
			}
			return string.Empty;
		}
	}
}
