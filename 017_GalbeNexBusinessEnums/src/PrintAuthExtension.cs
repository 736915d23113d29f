/*
 * Maps PrintAuth to an int code and a label for the print permission modes, from the system
 * default to approval printing. The language XML overrides each label, and unlisted values give
 * string.Empty.
 */
namespace GalbeNex.Business.Enums
{
	public static class PrintAuthExtension
	{
		public static int GetValue(this PrintAuth value)
		{
			return (int)value;
		}

		public static string GetText(this PrintAuth value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(PrintAuth), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case PrintAuth.System:
					return "系统默认";
				case PrintAuth.AuditorsPrint:
					return "审计打印";
				case PrintAuth.SecretPrint:
					return "机密打印";
				case PrintAuth.DisablePrint:
					return "禁止打印";
				case PrintAuth.ApprovalPrint:
					return "审批打印";
			}
			return string.Empty;
        }
    }
}
