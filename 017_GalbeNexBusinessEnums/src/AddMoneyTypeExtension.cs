/*
 * Turns an AddMoneyType into its int code or a label. GetText returns any non-null text from the
 * language XML, then a built-in Chinese label, and otherwise string.Empty.
 */
namespace GalbeNex.Business.Enums
{
	public static class AddMoneyTypeExtension
	{
		public static int GetValue(this AddMoneyType value)
		{
			return (int)value;
		}

		public static string GetText(this AddMoneyType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(AddMoneyType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case AddMoneyType.Add:
					return "充值";
				case AddMoneyType.Subtract:
					return "扣费";
			}
			return string.Empty;
		}
	}
}
