namespace GalbeNex.Business.Enums
{
	public static class WatermarkStatusExtension
	{
		public static int GetValue(this WatermarkStatus value)
		{
			return (int)value;
		}

		/// <summary>
		/// Text from WatermarkStatus.xml for the language; without one, the member name itself.
		/// </summary>
		public static string GetText(this WatermarkStatus value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(WatermarkStatus), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			return value.ToString();
		}
	}
}
