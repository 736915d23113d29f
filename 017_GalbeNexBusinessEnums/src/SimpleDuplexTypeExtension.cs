namespace GalbeNex.Business.Enums
{
	public static class SimpleDuplexTypeExtension
	{
		public static int GetValue(this SimpleDuplexType value)
		{
			return (int)value;
		}

		/// <summary>
		/// Text from SimpleDuplexType.xml for the language; without one, the member name itself.
		/// </summary>
		public static string GetText(this SimpleDuplexType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(SimpleDuplexType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			return value.ToString();
		}
	}
}
