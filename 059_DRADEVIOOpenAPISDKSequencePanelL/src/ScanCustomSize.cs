namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing a custom scan size. Held as a whole by the scan size settings; no member of it is read here.
	/// </summary>
	public class ScanCustomSize
	{
	}
}
