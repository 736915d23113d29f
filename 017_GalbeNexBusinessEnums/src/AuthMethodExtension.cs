/*
 * Maps AuthMethod to an int and a label. Only null triggers the built-in fallback, so an empty XML
 * element counts as found and GetText then returns an empty string.
 */
namespace GalbeNex.Business.Enums
{
	public static class AuthMethodExtension
	{
		public static int GetValue(this AuthMethod value)
		{
			return (int)value;
		}

		public static string GetText(this AuthMethod value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(AuthMethod), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case AuthMethod.UserLocal:
					return "本地登录账号";
				case AuthMethod.IpAddress:
					return "IP";
				case AuthMethod.Mac:
					return "MAC";
				case AuthMethod.MachineName:
					return "机器名称";
			}
			return string.Empty;
        }
    }
}
