namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum AuthMethod
	{
		UserLocal = 1,
		IpAddress = 2,
		Mac = 3,
		MachineName = 4,
		Domain = 5,
		Account = UserLocal,
		Ip = IpAddress
	}
}
