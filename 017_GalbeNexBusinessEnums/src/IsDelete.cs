namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Live rows have IsDelete == 0: the seed rows of 080_GalbeNexBusinessModels/src/Init/InitRole.cs:14.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum IsDelete
	{
		No = 0,
		否 = No
	}
}
