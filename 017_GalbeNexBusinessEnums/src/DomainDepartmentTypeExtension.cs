/*
 * Maps DomainDepartmentType to an int code and a label. GetText passes value.ToString(), so the
 * XML element must use the exact member name, such as OU, with matching case.
 */
namespace GalbeNex.Business.Enums
{
	public static class DomainDepartmentTypeExtension
	{
		public static int GetValue(this DomainDepartmentType value)
		{
			return (int)value;
		}

		public static string GetText(this DomainDepartmentType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(DomainDepartmentType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case DomainDepartmentType.OU:
					return "组织单位";
				case DomainDepartmentType.UserField:
					return "用户字段";
			}
			return string.Empty;
        }
    }
}
