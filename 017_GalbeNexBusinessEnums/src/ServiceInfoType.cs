namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// </summary>
	public enum ServiceInfoType
	{
		DataCenter = 1
	}
}
