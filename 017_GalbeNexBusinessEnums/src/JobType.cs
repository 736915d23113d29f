namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// One name a code (077 AuditManageController lists the values in a drop-down): the callers name these members.
	/// </summary>
	public enum JobType
	{
		Print = 1,
		Copy = 2,
		Scan = 3,
		Fax = 4,
		Manual = 5,
		Overtime = 6
	}
}
