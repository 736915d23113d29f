namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// </summary>
	public enum CardType
	{
		IC = 1,
		ID = 2,
		HID = 3
	}
}
