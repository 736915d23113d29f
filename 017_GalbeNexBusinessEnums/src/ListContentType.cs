namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 0 user, 1 organisation: 084_GalbeNexWebViewModels/src/BlackWhiteList.cs:18, 084_GalbeNexWebViewModels/src/PrintServiceInfo.cs:27.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum ListContentType
	{
		User = 0,
		Department = 1,
		None = 2,
		Inherit = 3,
		Image = 4,
		DepartmentList = 5,
		UserList = 6,
		WorkNumberList = 7,
		Null = None
	}
}
