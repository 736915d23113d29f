namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 0 one-sided, 1 two-sided short edge, 2 two-sided long edge: 005_GalbeNexBusinessDTO/src/DocumentSubmitModel.cs:42; 004_GalbeNexBusinessDal/src/DocumentDal.cs:617 treats values above ShortEdgeBinding as the other two-sided kind; 073_GalbeNexPrintXps/src/XpsWatermark.cs:27 treats values above Simple as two-sided.
	/// One name a code (077 AuditManageController lists the two-sided kinds in a drop-down): the callers name these members.
	/// </summary>
	public enum SimpleDuplexType
	{
		Simple = 0,
		ShortEdgeBinding = 1,
		LongEdgeBinding = 2
	}
}
