namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. 004 UserReportDal.GetUserReportSetData keeps backup tasks in the
	/// report-set table apart from the ReportType codes (0-5), so the task takes the next code.
	/// </summary>
	public enum TaskType
	{
		BackupTask = 6
	}
}
