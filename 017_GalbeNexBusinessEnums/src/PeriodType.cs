namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum PeriodType
	{
		// As the report sets store it (004 SNMPServiceDal.MeterReadingCheck: 0 month, 1 week, 2 quarter).
		Month = 0,
		Week = 1,
		Quarter = 2,
		Day = 3,
		Season = Quarter
	}
}
