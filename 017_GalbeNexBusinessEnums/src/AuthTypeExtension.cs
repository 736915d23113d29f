/*
 * Maps AuthType to an int code and a label. A numeric value with no named member becomes digits in
 * ToString, which LanguageEnums rejects, so the switch runs and returns string.Empty.
 */
namespace GalbeNex.Business.Enums
{
	public static class AuthTypeExtension
	{
		public static int GetValue(this AuthType value)
		{
			return (int)value;
		}

		public static string GetText(this AuthType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(AuthType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case AuthType.Print:
					return "打印";
				case AuthType.Copy:
					return "复印";
				case AuthType.Scan:
					return "扫描";
				case AuthType.Color:
					return "彩色";
			}
			return string.Empty;
        }
    }
}
