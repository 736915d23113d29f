namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum PermissionsType
	{
		Close = 0,
		Open = 1,
		System = 2,
		FollowRole = 3,
		Restricted = 4,
		Warning = 5,
		管理员拥有权限 = 6,
		On = Open,
		Prohibited = Close,
		禁止 = Close,
		允许 = Open,
		可以 = Open
	}
}
