namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// </summary>
	public enum PrintOutputType
	{
		SwipingCard = 1,
		DirectOutput = 2,
		UserSelect = 3,
		Auto = 4,
		BlackAndWhite = 5,
		ColorPrinter = 6,
		Colour = 7,
		GrayScalePrinter = 8,
		ManageControl = 9,
		Remote = 10,
		Variable = 11
	}
}
