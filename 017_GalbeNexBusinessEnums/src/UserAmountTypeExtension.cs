namespace GalbeNex.Business.Enums
{
	public static class UserAmountTypeExtension
	{
		public static int GetValue(this UserAmountType value)
		{
			return (int)value;
		}

		/// <summary>
		/// Text from UserAmountType.xml for the language; without one, the member name itself.
		/// </summary>
		public static string GetText(this UserAmountType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(UserAmountType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			return value.ToString();
		}
	}
}
