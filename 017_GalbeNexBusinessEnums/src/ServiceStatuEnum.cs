namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// </summary>
	public enum ServiceStatuEnum
	{
		Stoped = 0,
		Pending = 1,
		Started = 2
	}
}
