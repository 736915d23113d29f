namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 005_GalbeNexBusinessDTO/src/DocumentSubmitModel.cs:42.
	/// </summary>
	public enum PrintSimpleDuplexType
	{
		Simple = 0,
		ShortEdge = 1,
		LongEdge = 2
	}
}
