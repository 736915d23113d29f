namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: One code space with LockExecType and LockType (all go to LockExecStatusDal), so the codes differ.
	/// </summary>
	public enum LockExecStatusType
	{
		UpdateReport = 2
	}
}
