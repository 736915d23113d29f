namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum DocumentType
	{
		Pdf = 1,
		Xps = 2,
		Raw = 3,
		Word = 4,
		Txt = 5,
		Jpg = 6,
		Driver = 7,
		MFPJob = 8,
		Normal = 9,
		PCL = 10,
		Scan = 11,
		PDF = Pdf,
		XPS = Xps,
		RAW = Raw
	}
}
