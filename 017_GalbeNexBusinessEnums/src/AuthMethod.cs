namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Codes implied by the callers: 0 account and password, 1 the local user name, 2 IP, 3 MAC, 4 machine name (001 frmUserLogin,
	/// 052 UserAuthMessage); other codes log in by card. Ip is another spelling of IpAddress (105).
	/// </summary>
	public enum AuthMethod
	{
		Account = 0,
		UserLocal = 1,
		IpAddress = 2,
		Mac = 3,
		MachineName = 4,
		Domain = 5,
		Ip = IpAddress
	}
}
