namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// </summary>
	public enum ParamType
	{
		// The quota reset period (keys IsOpen, PeriodType, BeginMonth, SendDay) that the portal saves
		// under SysConfigType.DepartDepartResetPeriod (36).
		Amount = 36
	}
}
