namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Live rows have IsDelete == 0: 004_GalbeNexBusinessDal/src/DepartmentDal.cs:69.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum IsDelete
	{
		No = 0,
		否 = No
	}
}
