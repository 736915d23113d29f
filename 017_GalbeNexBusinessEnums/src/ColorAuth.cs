namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum ColorAuth
	{
		Black = 1,
		Color = 2,
		System = 3,
		Auto = 4,
		Default = 5,
		FollowRole = 6,
		SetByDepartment = 7,
		SetByUser = 8,
		SysConfig = 9,
		Upper = 10,
		UseAdminConfig = 11,
		打印权限禁止 = 12,
		简单彩色 = 13,
		打印黑白 = Black,
		打印有色 = Color
	}
}
