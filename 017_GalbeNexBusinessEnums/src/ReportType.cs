namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Numbered from 0 in order of the Extension labels: 095 ReportDataBll.GetPaperCountReportData reads 0 user,
	/// 1 department, 2 printer, and 004 UserReportDal.GetPrinterNetReadSet reads the meter-reading report set as 4.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum ReportType
	{
		UserCountReport = 0,
		DepartmentCountReport = 1,
		PrinterCountReport = 2,
		DepartmentDetailReport = 3,
		PrinterNetRead = 4,
		AccountReport = 5,
		UserReport = UserCountReport,
		User = UserCountReport,
		DepartmentReport = DepartmentCountReport,
		Department = DepartmentCountReport,
		PrinterReport = PrinterCountReport,
		Printer = PrinterCountReport,
		MeterReading = PrinterNetRead
	}
}
