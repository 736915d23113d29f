namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// </summary>
	public enum UpdateUserMsg
	{
		完成 = 1,
		操作失败 = 2,
		用户账号重复 = 3,
		用户别名已存在 = 4,
		用户角色不存在 = 5,
		科目不存在 = 6,
		NotExist = 7,
		TooMuch = 8
	}
}
