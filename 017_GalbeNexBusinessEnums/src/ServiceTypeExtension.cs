namespace GalbeNex.Business.Enums
{
	public static class ServiceTypeExtension
	{
		public static int GetValue(this ServiceType value)
		{
			return (int)value;
		}

		/// <summary>
		/// Text from ServiceType.xml for the language; without one, the member name itself.
		/// </summary>
		public static string GetText(this ServiceType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(ServiceType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			return value.ToString();
		}
	}
}
