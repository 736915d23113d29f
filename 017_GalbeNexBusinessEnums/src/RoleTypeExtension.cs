namespace GalbeNex.Business.Enums
{
	public static class RoleTypeExtension
	{
		public static int GetValue(this RoleType value)
		{
			return (int)value;
		}

		/// <summary>
		/// Text from RoleType.xml for the language; without one, the member name itself.
		/// </summary>
		public static string GetText(this RoleType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(RoleType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			return value.ToString();
		}
	}
}
