namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 005_GalbeNexBusinessDTO/src/DocumentSubmitModel.cs:42 (0 one-sided).
	/// </summary>
	public enum PrintType
	{
		Simple = 0
	}
}
