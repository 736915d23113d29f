namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 1 network printer, 3 multifunction: 005_GalbeNexBusinessDTO/src/PrinterInfoModel.cs:66.
	/// </summary>
	public enum PrinterType
	{
		NetPrinter = 1,
		MFP = 3,
		Color = 5
	}
}
