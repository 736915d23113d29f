namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// </summary>
	public enum AuthType
	{
		Print = 1,
		Copy = 2,
		Scan = 3,
		Color = 4
	}
}
