namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// Other spellings found in the callers share the code of the member they name. Members stand in rising
	/// order, the plain name where Mono's name lookup lands (names used as keys: MeterReadingDay, LimitedType, ...).
	/// </summary>
	public enum SysConfigType
	{
		// 095 SysConfigBll keeps the domain field mapping under ADInfo, 094 DomainSyncUserBll reads it as AD域字段匹配.
		ADInfo = 1,
		AD域字段匹配 = 1,
		AccountApprove = 3,
		Business_AdministratorEmail = 4,
		AdminEmail = 4,
		ApplyMailBody = 5,
		ApplyRefusalMailBody = 6,
		ApplySucceedMailBody = 7,
		ApprovalMailRemind = 8,
		ApprovalMode = 9,
		ApprovalTimeout = 10,
		AuthMethod = 11,
		AuthorizedTimeout = 12,
		AutoAddUser = 13,
		BlackPrinterPintColor = 14,
		CCopyAuth = 15,
		CopyAuth = 16,
		OutputjobTimeout = 17,
		PrintAuth = 18,
		全局同步 = 19,
		DomainSyncAll = 19,
		同步已存在用户 = 20,
		DomainSyncExistUser = 20,
		DriveServeAdress = 21,
		// 094 ReportBll reads and writes the meter-reading day and MonthCheck under 22.
		MeterReadingDay = 22,
		MeterReadingMonthDay = MeterReadingDay,
		FileBackEncrypt = 23,
		IsApplyText = 24,
		LastReportDay = 25,
		AD域数据同步日期 = 26,
		LastSyncUserDate = 26,
		License = 27,
		LicenseError = 28,
		授权错误信息 = LicenseError,
		SystemColorAuth = 29,
		Business_Email = 30,
		Email = 30,
		MeterReadingPrintServiceBackup = 32,
		OfficeCopListContentType = 33,
		OfficeCopRightList = 34,
		OpenDomainSync = 35,
		开启域数据同步 = OpenDomainSync,
		// 094 UpdateDepartmentAmountBll reads the reset period under 36 and its last date under 37;
		// 004 SysConfigDal deletes both when the limited type changes.
		DepartDepartResetPeriod = 36,
		DepartmentUpdateDate = 37,
		PrintOutputType = 38,
		PrintRawBrandRoaming = 39,
		PrintResultWarningMail = 40,
		PrinterLockTimeout = 41,
		PwdComplex = 42,
		ReportSendConfig = 43,
		SNMPServiceTimeSpan = 44,
		ScanAuth = 45,
		ServerInfoUpdateTimeout = 46,
		SetEmailConfing = 47,
		// 004 SysConfigDal.GetLimitedType reads 48.
		LimitedType = 48,
		TableColumnName = 49,
		UseLicenseData = 50,
		WaterMarkListContentType = 51,
		WaterMarkListType = 52,
		Watermark_Image = 53,
		Watermark_Text = 54,
		WebPrintSize = 55
	}
}
