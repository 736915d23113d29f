namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Copy/scan permission of a user (UserInfoModel.IsCopy / IsScan), as PrintSdk/UserController reads it.
	/// The field carries PermissionsType codes; SysConfig is the code of PermissionsType.System ("系统默认").
	/// </summary>
	public enum IsOperationAuth
	{
		SysConfig = 2
	}
}
