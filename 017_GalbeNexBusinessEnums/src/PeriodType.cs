namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum PeriodType
	{
		Day = 1,
		Week = 2,
		Month = 3,
		Quarter = 4,
		Season = Quarter
	}
}
