/*
 * Maps PrintWebState to an int code and a label. OK returns the literal "OK" in every language
 * unless the XML overrides it, while the other two states have Chinese messages.
 */
namespace GalbeNex.Business.Enums
{
	public static class PrintWebStateExtension
	{
		public static int GetValue(this PrintWebState value)
		{
			return (int)value;
		}

		public static string GetText(this PrintWebState value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(PrintWebState), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case PrintWebState.UserMoney:
					return "用户余额不足";
				case PrintWebState.UserAmount:
					return "用户被限量";
				case PrintWebState.OK:
					return "OK";
			}
			return string.Empty;
		}
	}
}
