namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// LicenseBll stores each switch under LicenseKey.X.ToString() and IsOpen/GetLicense compare with the plain
	/// names ("AdDomain", "Amount", ...). Mono names a code by a binary search over the members in declaration
	/// order when they are declared in rising order, so members stay in rising order and, within one code, the
	/// plain name stands where that search lands (LicenseKeyTests checks every name).
	/// </summary>
	public enum LicenseKey
	{
		None = 0,
		LicenceWatermark = 1,
		Watermark = 1,
		IsWatermark = 1,
		FullTextSearch = 2,
		LicenceFullTextSearch = 2,
		PrintApproval = 3,
		LicencePrintApproval = 3,
		LicenceSwipingCard = 4,
		SwipingCard = 4,
		// 063 CardMachineController.SwipingCard (both) answer "刷卡打印未授权": the SwipingCard switch.
		IsSwipingCard = 4,
		CardPrintEnabled = 4,
		LicenceAdDomain = 5,
		AdDomain = 5,
		KeyWordFilter = 6,
		LicencePrinterMonitor = 7,
		PrinterMonitor = 7,
		LicenceOfficePrinterCopy = 8,
		OfficeCopy = 8,
		LicenceProject = 9,
		Project = 9,
		// Secret printing (机密打印) under the names 095 DocumentBll and PrinterInfoBll ask for.
		IsSecretPrintOpen = 10,
		Secret = 10,
		SecretPrint = 10,
		LicenceAmount = 11,
		Amount = 11,
		LicenceCharge = 12,
		Charge = 12,
		Quota = 13,
		LicenceQuota = 13,
		CopyScanOCR = 14,
		AD360 = 15,
		AmountAuthController = 16,
		ApprovalCheck = 17,
		AutoApproval = 18,
		CREDIT = 19,
		Card = 20,
		CardLogon = 21,
		CostControl = 23,
		CostManagement = 24,
		IsForce = 25,
		IsMaxFile = 26,
		IsNetCardReader = 27,
		IsSensitive = 29,
		IsValidProject = 31,
		JobRoaming = 33,
		KM_EISOO = 34,
		LDAP = 35,
		NET_PULLPRINT = 36,
		OfficeToPdf = 37,
		Payment = 38,
		Policy = 39,
		PrintAmount = 40,
		ScanToWeb = 41,
		UserQuota = 43
	}
}
