/*
 * Maps ReportType to an int code and a report title. DepartmentDetailReport's fallback title
 * extends the department report title to say that users are included. Translations in
 * ReportType.xml replace each title for their language.
 */
namespace GalbeNex.Business.Enums
{
	public static class ReportTypeExtension
	{
		public static int GetValue(this ReportType value)
		{
			return (int)value;
		}

		public static string GetText(this ReportType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(ReportType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case ReportType.UserCountReport:
					return "用户统计报表";
				case ReportType.DepartmentCountReport:
					return "部门统计报表";
				case ReportType.PrinterCountReport:
					return "设备统计报表";
				case ReportType.DepartmentDetailReport:
					return "部门统计报表(包含用户)";
				case ReportType.PrinterNetRead:
					return "网络抄表报表";
			}
			return string.Empty;
        }
    }
}
