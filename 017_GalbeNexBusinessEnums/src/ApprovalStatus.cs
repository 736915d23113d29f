namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 1 waiting, 2 agreed, 3 refused: 080_GalbeNexBusinessModels/src/DocumentInfo.cs:71.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum ApprovalStatus
	{
		NoApproval = 0,
		UnApproval = 1,
		Succeed = 2,
		Refusal = 3,
		Timeout = 4,
		Cancel = 5,
		Wait = UnApproval,
		Approvaling = UnApproval,
		Process = UnApproval,
		Pass = Succeed,
		ApprovalPass = Succeed,
		Approved = Succeed,
		Reject = Refusal,
		ApprovalReject = Refusal,
		Overtime = Timeout
	}
}
