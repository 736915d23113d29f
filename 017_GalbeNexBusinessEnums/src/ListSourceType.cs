namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum ListSourceType
	{
		None = 0,
		PrintService = 1,
		Printer = 2,
		WaterMark = 3,
		Manager = 4,
		Watermark = WaterMark,
		// 004 PrinterInfoDal stores a printer's watch list under Printer; 095 WatchListBll reads it as PrinterService.
		PrinterService = Printer
	}
}
