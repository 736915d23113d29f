namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum DomainDepartmentType
	{
		None = 0,
		OU = 1,
		UserField = 2,
		AD = 3,
		Department = 4,
		DepartmentLevel = 5,
		x域 = 6,
		本地 = 7,
		OrgUnit = OU,
		域 = AD
	}
}
