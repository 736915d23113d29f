namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 0 one-sided, 1 two-sided short edge, 2 two-sided long edge: 005_GalbeNexBusinessDTO/src/DocumentSubmitModel.cs:42; 004_GalbeNexBusinessDal/src/DocumentDal.cs:617 treats values above ShortEdgeBinding as the other two-sided kind; 073_GalbeNexPrintXps/src/XpsWatermark.cs:27 treats values above None as two-sided.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum SimpleDuplexType
	{
		Simple = 0,
		ShortEdgeBinding = 1,
		Simplex = Simple,
		SINGLE = Simple,
		SingleSided = Simple,
		None = Simple,
		Duplex = ShortEdgeBinding,
		DOUBLE = ShortEdgeBinding,
		PositiveReverse = ShortEdgeBinding
	}
}
