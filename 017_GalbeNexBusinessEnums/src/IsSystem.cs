namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: System roles are seeded with IsSystem = 1: 080_GalbeNexBusinessModels/src/Init/InitRole.cs:14.
	/// </summary>
	public enum IsSystem
	{
		否 = 0,
		是 = 1
	}
}
