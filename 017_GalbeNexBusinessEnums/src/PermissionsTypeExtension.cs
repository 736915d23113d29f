/*
 * Maps PermissionsType to an int code and a label for its Close, Open and System states. XML text
 * wins, then the built-in labels, then string.Empty.
 */
namespace GalbeNex.Business.Enums
{
	public static class PermissionsTypeExtension
	{
		public static int GetValue(this PermissionsType value)
		{
			return (int)value;
		}

		public static string GetText(this PermissionsType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(PermissionsType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case PermissionsType.Close:
					return "关闭";
				case PermissionsType.Open:
					return "开启";
				case PermissionsType.System:
					return "系统默认";
			}
			return string.Empty;
        }
    }
}
