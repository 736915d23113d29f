namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum RawSendPrinterType
	{
		TCP_9100 = 1,
		TCP_515 = 2,
		Dirve = 3,
		Spooler = Dirve
	}
}
