namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Live rows have IsDelete == 0: 004_GalbeNexBusinessDal/src/DepartmentDal.cs:69.
	/// </summary>
	public enum IsDeleteEnums
	{
		No = 0
	}
}
