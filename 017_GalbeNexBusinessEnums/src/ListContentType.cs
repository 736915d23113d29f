namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes as the stored lists are read: 1 user, 2 department (see below).
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum ListContentType
	{
		// 004 PrinterWatchListDal/OfficeCopyWatchListDal join users on 1 and departments on 2.
		None = 0,
		User = 1,
		Department = 2,
		Inherit = 3,
		Image = 4,
		Null = None,
		// 095 SysConfigBll's office-copy and watermark lists default to a work-number list, a list of
		// users, which OfficeCopyWatchListBll and WaterMarkBll read as User.
		WorkNumberList = User,
		// 095 ProjectUsedBll compares a project's ProjectContentType (1 user, 2 department) with these.
		UserList = User,
		DepartmentList = Department
	}
}
