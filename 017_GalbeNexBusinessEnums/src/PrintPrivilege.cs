namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: Compared with a stored print right: same code as PrintAuth.DisablePrint.
	/// </summary>
	public enum PrintPrivilege
	{
		AllForbidden = 4
	}
}
