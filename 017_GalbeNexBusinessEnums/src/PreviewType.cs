namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order of the Extension labels.
	/// </summary>
	public enum PreviewType
	{
		None = 0,
		Pdf = 1,
		Xps = 2,
		Zip = 3,
		Raw = 4,
		Image = 5,
		Local = 6,
		NoPreview = 7,
		Ofd = 8,
		Tiff = 9,
		Unknown = 10
	}
}
