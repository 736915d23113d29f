/*
 * Maps ProjectStatus to an int code and a label for four project states, NotStart through Close.
 * The language XML is checked first, and anything the switch does not list becomes string.Empty.
 */
namespace GalbeNex.Business.Enums
{
	public static class ProjectStatusExtension
	{
		public static int GetValue(this ProjectStatus value)
		{
			return (int)value;
		}

		public static string GetText(this ProjectStatus value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(ProjectStatus), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case ProjectStatus.NotStart:
					return "未开始";   
				case ProjectStatus.InProceed:
					return "进行中";
				case ProjectStatus.Suspend:
					return "暂停";		
				case ProjectStatus.Close:
					return "关闭";
			}
			return string.Empty;
        }
    }
}
