namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: System roles seeded in 080_GalbeNexBusinessModels/src/Init/InitRole.cs:14-17: 1 系统管理员, 3 审计员, 4 部门主管, 5 普通用户.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum RoleType
	{
		Admin = 1,
		SecondLevelAdmin = 2,
		审计员 = 3,
		部门主管 = 4,
		Common = 5,
		待审人 = 6,
		管理员 = Admin,
		SystemAdmin = Admin,
		用户 = Common,
		普通用户 = Common,
		FirstLevelAdmin = 部门主管
	}
}
