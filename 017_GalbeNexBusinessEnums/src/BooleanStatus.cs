namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Live rows have IsDelete == 0: the seed rows of 080_GalbeNexBusinessModels/src/Init/InitRole.cs:14.
	/// </summary>
	public enum BooleanStatus
	{
		正常 = 0
	}
}
