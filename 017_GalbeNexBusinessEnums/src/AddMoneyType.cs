namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum AddMoneyType
	{
		NoSelect = 0,
		Add = 1,
		Subtract = 2,
		LimitAdd = 3,
		AddMoney = Add,
		ReduceMoney = Subtract
	}
}
