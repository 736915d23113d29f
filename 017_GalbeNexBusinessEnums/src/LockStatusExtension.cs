/*
 * Maps LockStatus to an int code and a label. With no XML files present, UnLocked and Locked get
 * built-in Chinese text and any other value gets string.Empty.
 */
namespace GalbeNex.Business.Enums
{
	public static class LockStatusExtension
	{
		public static int GetValue(this LockStatus value)
		{
			return (int)value;
		}

		public static string GetText(this LockStatus value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(LockStatus), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case LockStatus.UnLocked:
					return "未锁定";
				case LockStatus.Locked:
					return "已锁定";
			}
			return string.Empty;
        }
    }
}
