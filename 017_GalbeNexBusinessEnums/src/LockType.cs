namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: One code space with LockExecType and LockExecStatusType (all go to LockExecStatusDal), so the codes differ.
	/// </summary>
	public enum LockType
	{
		// 094 DomainSyncUserBll takes its pass's lock as LockExecStatusDal.Lock(4, "").
		DomainDepartmentSync = 4
	}
}
