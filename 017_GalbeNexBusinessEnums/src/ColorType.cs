namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 1 black, 2 colour: 005_GalbeNexBusinessDTO/src/DocumentSubmitModel.cs:36 (色彩模式 1.黑白；2.彩色), as the report Dals count PrintColorType; 051_GalbeNexSDK/src/Ldap/Services/SnmpService.cs:314 uses Color for full colour.
	/// One name a code (077 AuditManageController lists the values in a drop-down): the callers name these members.
	/// </summary>
	public enum ColorType
	{
		Black = 1,
		Color = 2
	}
}
