namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Waiting to print is 7: 085_GalbeNexWebApi/src/OpenApiController.cs:47 lists a user's jobs to print with DocumentStatus = 7; 0 means "any" (019_GalbeNexWebApiBll/src/ConvertHelper.cs:51).
	/// Other spellings found in the callers share the code of the member they name.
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
		// the print server prints Queued jobs (026), the DAL's print lists select PendingPrint and 085 lists 7:
		// one state. WaitPrint is only a label of its own (DocumentStatusExtension) and takes the next code.
		Printing = 7,
		WaitPrint = 8,
		OutputComplete = 9,
		CancelPrint = 10,
		PrintError = 11,
		ProcessingError = 12,
		TimeoutCancelPrint = 13,
		Locked = 14,
		NEW = Submit,
		Process = Submit,
		SdkAdded = Submit,
		Processed = ProcessingComplete,
		FileBackupUploadDone = ProcessingComplete,
		AwaitingApproval = Approval,
		Approved = ApprovalPermission,
		ApprovalCancel = ApprovalRefusal,
		PendingPrint = Printing,
		NotApproval = Printing,
		PaperlessReading = Printing,
		NoSendToPrint = Printing,
		Queued = Printing,
		FileOutStart = WaitPrint,
		Completed = OutputComplete,
		Printed = OutputComplete,
		Print = OutputComplete,
		PrintInWaitPrint = OutputComplete,
		SUCCESS = OutputComplete,
		PreCopied = OutputComplete,
		Cancel = CancelPrint,
		PrintFail = PrintError,
		PrintSendFail = PrintError,
		Timeout = TimeoutCancelPrint,
		Overtime = TimeoutCancelPrint,
		OutDelayReading = TimeoutCancelPrint
	}
}
