/*
 * Maps EmailProperty to an int code and a label for each mail setting field. Only the label is
 * produced, and no setting value is read. Translations come from the language's EmailProperty.xml,
 * with six built-in Chinese labels as the fallback.
 */
namespace GalbeNex.Business.Enums
{
	public static class EmailPropertyExtension
	{
		public static int GetValue(this EmailProperty value)
		{
			return (int)value;
		}

		public static string GetText(this EmailProperty value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(EmailProperty), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case EmailProperty.EmailAddress:
					return "发件箱地址";
				case EmailProperty.Account:
					return "登录账号";
				case EmailProperty.Password:
					return "登录密码";
				case EmailProperty.ServerAddress:
					return "邮箱服务器";
				case EmailProperty.Port:
					return "邮箱服务器端口";
				case EmailProperty.IsSSL:
					return "是否 SSL";
			}
			return string.Empty;
        }
    }
}
