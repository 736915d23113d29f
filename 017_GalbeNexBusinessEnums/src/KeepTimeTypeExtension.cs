/*
 * Maps KeepTimeType to an int code and a label for four retention lengths, from ShortPeriod up to
 * Permanent. XML text wins, then the built-in label, then string.Empty.
 */
namespace GalbeNex.Business.Enums
{
	public static class KeepTimeTypeExtension
	{
		public static int GetValue(this KeepTimeType value)
		{
			return (int)value;
		}

		public static string GetText(this KeepTimeType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(KeepTimeType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case KeepTimeType.ShortPeriod:
					return "短期";
				case KeepTimeType.MediumPeriod:
					return "中期";
				case KeepTimeType.LongPeriod:
					return "长期";
				case KeepTimeType.Permanent:
					return "永久";
			}
			return string.Empty;
        }
    }
}
