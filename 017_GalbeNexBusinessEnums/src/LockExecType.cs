namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: One code space with LockExecStatusType and LockType (all go to LockExecStatusDal), so the codes differ.
	/// </summary>
	public enum LockExecType
	{
		MeterReadingPrintService = 1
	}
}
