namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Same codes as ColorType: 004_GalbeNexBusinessDal/src/DepartmentReportDal.cs:804/810.
	/// </summary>
	public enum JobColorType
	{
		BlackWhite = 1,
		Color = 2
	}
}
