namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum CCopyAuth
	{
		Black = 1,
		Color = 2,
		System = 3,
		Normal = 4,
		Allowed = 5,
		Prohibited = 6,
		Restricted = 7,
		FollowRole = 8,
		Department = 9,
		Personal = 10,
		允许伪彩色 = 11,
		允许 = Allowed,
		禁止 = Prohibited
	}
}
