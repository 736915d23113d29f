namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 0 portrait, 1 landscape: 005_GalbeNexBusinessDTO/src/DocumentSubmitModel.cs:48, 084_GalbeNexWebViewModels/src/PrintDocumentInfo.cs:78.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum PrintDirection
	{
		Vertical = 0,
		Horizontal = 1,
		Portrait = Vertical,
		Landscape = Horizontal
	}
}
