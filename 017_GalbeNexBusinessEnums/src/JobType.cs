namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum JobType
	{
		Print = 1,
		Copy = 2,
		Scan = 3,
		Fax = 4,
		Manual = 5,
		Overtime = 6,
		PrintDoc = Print,
		CopyDoc = Copy,
		ScanDoc = Scan,
		FaxDoc = Fax,
		Normal = Print
	}
}
