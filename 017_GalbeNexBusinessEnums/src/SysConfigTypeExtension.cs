namespace GalbeNex.Business.Enums
{
	public static class SysConfigTypeExtension
	{
		public static int GetValue(this SysConfigType value)
		{
			return (int)value;
		}

		/// <summary>
		/// Text from SysConfigType.xml for the language; without one, the member name itself.
		/// </summary>
		public static string GetText(this SysConfigType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(SysConfigType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			return value.ToString();
		}
	}
}
