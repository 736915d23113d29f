namespace GalbeNex.Business.Enums
{
	public static class UpdateUserMsgExtension
	{
		/// <summary>
		/// Text from UpdateUserMsg.xml for the language; without one, the member name itself.
		/// </summary>
		public static string GetText(this UpdateUserMsg value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(UpdateUserMsg), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			return value.ToString();
		}
	}
}
