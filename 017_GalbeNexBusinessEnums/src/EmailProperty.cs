namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// </summary>
	public enum EmailProperty
	{
		EmailAddress = 1,
		Account = 2,
		Password = 3,
		ServerAddress = 4,
		Port = 5,
		IsSSL = 6
	}
}
