namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Compared with a stored PrintDirection value: same code as PrintDirection.Horizontal.
	/// </summary>
	public enum PrintDirectionType
	{
		Horizontal = 1
	}
}
