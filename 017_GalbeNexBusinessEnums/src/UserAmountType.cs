namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// </summary>
	public enum UserAmountType
	{
		PrintBlack = 1,
		PrintColor = 2,
		CopyBlack = 3,
		CopyColor = 4,
		ScanCount = 5
	}
}
