using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Scan Frame Erase settings.
	/// </summary>
	public class ScanFrameEraseSeparateTop
	{
		/// <summary>
		/// TopErase starts as Invalid and EraseAmount as zero. Neither setter checks its input, so
		/// any decimal, negative ones included, is stored as given.
		/// </summary>
		private ScanFrameEraseTop m_TopErase = ScanFrameEraseTop.Invalid;
		private decimal m_EraseAmount = 0.0m;

		/// <summary>
		/// Indicates the top erase margin values when the separator is active.
		/// </summary>
		public decimal EraseAmount
		{
			get { return m_EraseAmount; }
			set { m_EraseAmount = value; }
		}
		/// <summary>
		/// Indicates the ScanFrameEraseTop value of the equipment and driver combination.
		/// </summary>
		public ScanFrameEraseTop TopErase
		{
			get { return m_TopErase; }
			set { m_TopErase = value; }
		}
	}
}
