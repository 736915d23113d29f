namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 1 black, 2 colour: 004_GalbeNexBusinessDal/src/DepartmentReportDal.cs:804 and :810 (ColorType == 2 counted as colour, 1 as black), 005_GalbeNexBusinessDTO/src/DocumentSubmitModel.cs:36; 051_GalbeNexSDK/src/Ldap/Services/SnmpService.cs:314 uses Color for full colour.
	/// One name a code (077 AuditManageController lists the values in a drop-down): the callers name these members.
	/// </summary>
	public enum ColorType
	{
		Black = 1,
		Color = 2
	}
}
