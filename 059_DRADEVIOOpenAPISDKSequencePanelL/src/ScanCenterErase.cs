namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the Scan Center Erase settings. Held as a whole by the book original settings; no member of it is read here.
	/// </summary>
	public class ScanCenterErase
	{
	}
}
