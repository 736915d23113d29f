namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 0 white list, 1 black list: 084_GalbeNexWebViewModels/src/BlackWhiteList.cs:13, 084_GalbeNexWebViewModels/src/PrintServiceInfo.cs:23.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum WatchListType
	{
		White = 0,
		Black = 1,
		None = 2,
		Ek = 3,
		Email = 4,
		Allow = White,
		BlackList = Black,
		Unspecified = None
	}
}
