namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum PrintWebState
	{
		OK = 0,
		UserMoney = 1,
		UserAmount = 2,
		UserNoMoney = UserMoney,
		LimitExceeded = UserAmount,
		NoLimitExceeded = OK
	}
}
