/*
 * Converts ApprovalStatus values to int codes and display text. The text comes from the language
 * XML when the root has an element named after the member. Otherwise one of four built-in labels
 * is used, and any other value gives string.Empty.
 */
namespace GalbeNex.Business.Enums
{
	public static class ApprovalStatusExtension
	{
		public static int GetValue(this ApprovalStatus value)
		{
			return (int)value;
		}

		public static string GetText(this ApprovalStatus value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(ApprovalStatus), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case ApprovalStatus.UnApproval:
					return "未审批";
				case ApprovalStatus.Succeed:
					return "通过";
				case ApprovalStatus.Refusal:
					return "拒绝";
				case ApprovalStatus.Timeout:
					return "超时";
			}
			return string.Empty;
		}
	}
}
