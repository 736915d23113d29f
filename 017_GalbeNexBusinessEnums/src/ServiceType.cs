namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// One name a code (095 LicenseBll counts each value's services): the callers name these members. 044 makes install folder
	/// names from ToString() (Drive, WebApiService, LPDService, ...), so those members carry the folder names.
	/// </summary>
	public enum ServiceType
	{
		None = 0,
		// The hub (055 ConfigUtils.ServiceType) registers as Business; 094 BaseBll finds it by this member.
		Business = 1,
		BpService = 2,
		BusinessHost = 3,
		BusinessService = 4,
		DradeVioSDK = 10,
		// Drive: the socket service and its HTTP site (the Drive folder, 025/044) call all of Drive/*.
		Drive = 11,
		EmailRelay = 13,
		EpsonSdkService = 14,
		FaxProcessClient = 15,
		// 031 PrintServerBll.GetFirstFileBackupService picks ServiceType 7.
		FileBackup = 7,
		FullTextSearch = 17,
		GalbeNex3DriverService = 18,
		GalbeNexPrint = 20,
		GalrevioSDK = 21,
		KyoceraSdk = 24,
		LPDService = 25,
		LdapSdk = 26,
		Local = 27,
		Logs = 28,
		MBPOS = 29,
		MailModeOfScanGateway = 30,
		MailMonitorClient = 31,
		Monitor = 33,
		OCR = 34,
		OrderService = 36,
		PrintService = 39,
		SDK = 41,
		SDKDradevio = 42,
		SDK_FX = 43,
		SNMP = 44,
		ScanGatewayToSmb = 45,
		ServerInfo = 46,
		SocketHost = 47,
		SwipingCard = 48,
		TcpModeOfScanGateway = 49,
		ThirdPartySDK = 50,
		ToPdf = 51,
		UBBService = 52,
		UsbMonitorClient = 53,
		Web = 54,
		WebApiService = 55,
		WebService = 56,
		WebUI = 57,
		设备SDK_奔图 = 58
	}
}
