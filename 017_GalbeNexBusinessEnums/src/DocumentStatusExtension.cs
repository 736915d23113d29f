/*
 * Maps DocumentStatus to its int code and to display text for a document's processing, approval
 * and print states. XML translations from LanguageEnums take precedence, and the switch below runs
 * only when none is found.
 */
namespace GalbeNex.Business.Enums
{
	public static class DocumentStatusExtension
	{
		public static int GetValue(this DocumentStatus value)
		{
			return (int)value;
		}

		public static string GetText(this DocumentStatus value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(DocumentStatus), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			// Thirteen states carry built-in labels. A new status needs a case here or an element
			// in each language's XML; where neither exists, its text is string.Empty.
			switch (value)
			{
				case DocumentStatus.Submit:
					return "提交";
				case DocumentStatus.Processing:
					return "处理中";
				case DocumentStatus.ProcessingComplete:
					return "处理完成";
				case DocumentStatus.Approval:
					return "审批中";
				case DocumentStatus.ApprovalPermission:
					return "审批通过";
				case DocumentStatus.ApprovalRefusal:
					return "审批拒绝";
				case DocumentStatus.WaitPrint:
					return "待打印";
				case DocumentStatus.Printing:
					return "打印中";
				case DocumentStatus.OutputComplete:
					return "完成";
				case DocumentStatus.CancelPrint:
					return "取消打印";
				case DocumentStatus.PrintError:
					return "打印错误";
				case DocumentStatus.ProcessingError:
					return "处理错误";
				case DocumentStatus.TimeoutCancelPrint:
					return "超时自动取消";
			}
			return string.Empty;
        }
    }
}
