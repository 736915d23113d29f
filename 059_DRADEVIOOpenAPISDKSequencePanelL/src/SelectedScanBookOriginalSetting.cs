using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the set value of the current Book Original settings.
	/// </summary>
	public class SelectedScanBookOriginalSetting
	{
		private bool m_Value = true;
		private ScanBookOriginalOutputMethodType m_OutputMethod = ScanBookOriginalOutputMethodType.BookSpread;
		private ScanOpeningMethodType m_OpeningMethod = ScanOpeningMethodType.LeftBinding;
		/// <summary>
		/// Both erase objects are created here, so neither is null after construction. Their
		/// setters still store whatever they receive, null included.
		/// </summary>
		private ScanFrameErase m_FrameErase = new ScanFrameErase();
		private ScanCenterErase m_CenterErase = new ScanCenterErase();

		/// <summary>
		/// Value of the Book Original setting.
		/// </summary>
		public bool Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Indicates the ScanBookOriginalOutputMethodType value of the equipment and driver combination.
		/// </summary>
		public ScanBookOriginalOutputMethodType OutputMethod
		{
			get { return m_OutputMethod; }
			set
			{
				// UndefinedCurrentMfpDriver may be read but never stored. Setting it throws
				// ArgumentOutOfRangeException and the current output method is kept.
				if (value == ScanBookOriginalOutputMethodType.UndefinedCurrentMfpDriver)
				{
					throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
				}
				m_OutputMethod = value;
			}
		}
		/// <summary>
		/// Indicates the ScanOpeningMethodType value of the equipment and driver combination.
		/// </summary>
		public ScanOpeningMethodType OpeningMethod
		{
			get { return m_OpeningMethod; }
			set
			{
				// The same rule as OutputMethod applies: the undefined value throws and the
				// previous opening method stays.
				if (value == ScanOpeningMethodType.UndefinedCurrentMfpDriver)
				{
					throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
				}
				m_OpeningMethod = value;
			}
		}
		/// <summary>
		/// Indicates the Scan Frame Erase settings.
		/// </summary>
		public ScanFrameErase FrameErase
		{
			get { return m_FrameErase; }
			set { m_FrameErase = value; }
		}
		/// <summary>
		/// Indicates the Scan Center Erase settings.
		/// </summary>
		public ScanCenterErase CenterErase
		{
			get { return m_CenterErase; }
			set { m_CenterErase = value; }
		}
	}
}
