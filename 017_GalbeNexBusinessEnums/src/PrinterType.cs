namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 1 network printer; multifunction is 2, as 004 PrinterInfoDal.GetMFPList and 095 PrinterInfoBll (复合机数量判断) compare it.
	/// </summary>
	public enum PrinterType
	{
		NetPrinter = 1,
		MFP = 2,
		Color = 5
	}
}
