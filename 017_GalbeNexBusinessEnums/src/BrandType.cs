namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Compared with a stored PrinterBrand value: same code as PrinterBrand.HewlettPackard.
	/// </summary>
	public enum BrandType
	{
		HP = 2
	}
}
