namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// </summary>
	public enum WebModuleDataAuthType
	{
		PrintSearch = 1,
		UserPrintSearch = 2,
		AdvanceSearch = 3,
		FullTextSearch = 4,
		FileExportSearch = 5,
		PrintCostSearch = 6,
		PrintCostSummary = 7,
		CostRecord = 8,
		AmountStatisticsSearch = 9,
		UserAmountStatisticsSearch = 10,
		GroupAmountStatisticsSearch = 11,
		PrinAmountStatisticsSearch = 12,
		ApprovalManage = 13,
		ApprovalOperation = 14,
		Budget = 15,
		ChargeManage = 16,
		CardManage = 17,
		Capture = 18,
		JobWatermark = 19,
		PolicyWatermark = 20,
		PolicyTrigger = 21,
		KeyWord = 22,
		OfficeCopyManage = 23,
		ProjectManage = 24,
		ProjectTypeManage = 25,
		SafeMailBoxSettings = 26,
		SafetyMonitorManage = 27,
		TemplateManage = 28
	}
}
