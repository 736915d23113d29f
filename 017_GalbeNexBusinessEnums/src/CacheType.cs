namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// Other spellings found in the callers share the code of the member they name. Members stand in rising order,
	/// the plain name where Mono's name lookup lands (055 ConfigUtils writes CacheType.ToString() back to its config).
	/// </summary>
	public enum CacheType
	{
		None = 0,
		Local = 1,
		Memory = 1,
		Proc = 1,
		Redis = 2
	}
}
