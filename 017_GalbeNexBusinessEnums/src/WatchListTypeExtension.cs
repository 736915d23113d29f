namespace GalbeNex.Business.Enums
{
	public static class WatchListTypeExtension
	{
		public static int GetValue(this WatchListType value)
		{
			return (int)value;
		}

		/// <summary>
		/// Text from WatchListType.xml for the language; without one, the member name itself.
		/// </summary>
		public static string GetText(this WatchListType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(WatchListType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			return value.ToString();
		}
	}
}
