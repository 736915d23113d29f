namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Same codes as ProjectContentType.
	/// </summary>
	public enum ProjectContentTypeEnum
	{
		IsUser = 1,
		IsDepartment = 2
	}
}
