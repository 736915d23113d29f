/*
 * Maps JobType to an int code and a label. Its three fallback labels are the same texts AuthType
 * uses for Print, Copy and Scan, but each type reads its own XML file.
 */
namespace GalbeNex.Business.Enums
{
	public static class JobTypeExtension
	{
		public static int GetValue(this JobType value)
		{
			return (int)value;
		}

		public static string GetText(this JobType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(JobType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case JobType.Print:
					return "打印";
				case JobType.Copy:
					return "复印";
				case JobType.Scan:
					return "扫描";
			}
			return string.Empty;
        }
    }
}
