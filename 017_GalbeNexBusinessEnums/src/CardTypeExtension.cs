/*
 * Maps CardType to an int code and a label. The fallback labels equal the member names, so without
 * an XML file the text matches value.ToString() for the three listed cards.
 */
namespace GalbeNex.Business.Enums
{
	public static class CardTypeExtension
	{
		public static int GetValue(this CardType value)
		{
			return (int)value;
		}

		public static string GetText(this CardType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(CardType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case CardType.IC:
					return "IC";
				case CardType.ID:
					return "ID";
				case CardType.HID:
					return "HID";
			}
			return string.Empty;
        }
    }
}
