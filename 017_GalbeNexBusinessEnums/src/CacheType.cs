namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum CacheType
	{
		None = 0,
		Memory = 1,
		Redis = 2,
		Local = Memory,
		Proc = Memory
	}
}
