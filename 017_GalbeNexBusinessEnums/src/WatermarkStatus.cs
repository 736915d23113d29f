namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 0 not started, 1 submitted for watermarking, 2 watermarking started, 3 done: 080_GalbeNexBusinessModels/src/DocumentInfo.cs:107.
	/// </summary>
	public enum WatermarkStatus
	{
		No = 0,
		Process = 1,
		Training = 2,
		Ok = 3
	}
}
