namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// </summary>
	public enum ApprovalMode
	{
		NoApproval = 0,
		Admin = 1,
		Department = 2,
		UserApproval = 3
	}
}
