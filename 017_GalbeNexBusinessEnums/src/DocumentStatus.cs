namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Waiting to print is 7: the state of the jobs 085_GalbeNexWebApi/src/OpenApiController.cs lists for a user to print; 0 means "any" (019_GalbeNexWebApiBll/src/ConvertHelper.cs:51).
	/// One name a code (077 AuditManageController makes a dictionary of the values): the callers name these members.
	/// </summary>
	public enum DocumentStatus
	{
		Submit = 1,
		Processing = 2,
		ProcessingComplete = 3,
		Approval = 4,
		ApprovalPermission = 5,
		ApprovalRefusal = 6,
		// The hub sets a processed job to Printing (095 DocumentBll), LockPrint moves only Printing to Locked,
		// the print server prints Printing jobs (026), the DAL's print lists select Printing and 085 lists it:
		// one state. WaitPrint is only a label of its own (DocumentStatusExtension) and takes the next code.
		Printing = 7,
		WaitPrint = 8,
		OutputComplete = 9,
		CancelPrint = 10,
		PrintError = 11,
		ProcessingError = 12,
		TimeoutCancelPrint = 13,
		Locked = 14
	}
}
