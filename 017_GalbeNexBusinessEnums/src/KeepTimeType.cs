namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// </summary>
	public enum KeepTimeType
	{
		ShortPeriod = 1,
		MediumPeriod = 2,
		LongPeriod = 3,
		Permanent = 4
	}
}
