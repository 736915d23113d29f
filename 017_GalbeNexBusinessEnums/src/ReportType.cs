namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum ReportType
	{
		UserCountReport = 1,
		DepartmentCountReport = 2,
		PrinterCountReport = 3,
		// 004 UserReportDal.GetPrinterNetReadSet reads the meter-reading report set as ReportType 4.
		PrinterNetRead = 4,
		DepartmentDetailReport = 5,
		AccountReport = 6,
		UserReport = UserCountReport,
		User = UserCountReport,
		DepartmentReport = DepartmentCountReport,
		Department = DepartmentCountReport,
		PrinterReport = PrinterCountReport,
		Printer = PrinterCountReport,
		MeterReading = PrinterNetRead
	}
}
