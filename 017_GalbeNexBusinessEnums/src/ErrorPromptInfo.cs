namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum ErrorPromptInfo
	{
		UserAccountsSame = 1,
		UserUpdatePassword = 2,
		RoleIsSystem = 3,
		RoleUserUse = 4,
		RoleWebModuleIsSystem = 5,
		DepartmentNameSame = 6,
		DepartmentSubordinateYes = 7,
		DepartmentUserYes = 8,
		CanNotDelete = 9,
		OtherTableLinkUsed = 10,
		DepartmentHasChildDep = DepartmentSubordinateYes,
		DepartmentHasUser = DepartmentUserYes,
		DeleteUnit = DepartmentSubordinateYes,
		DeleteUnitUser = DepartmentUserYes
	}
}
