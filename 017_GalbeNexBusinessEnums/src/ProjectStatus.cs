namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// </summary>
	public enum ProjectStatus
	{
		NotStart = 1,
		InProceed = 2,
		Suspend = 3,
		Close = 4
	}
}
