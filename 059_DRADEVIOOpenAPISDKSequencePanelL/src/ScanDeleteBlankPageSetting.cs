using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Delete Blank Page settings.
	/// </summary>
	public class ScanDeleteBlankPageSetting
	{
		/// <summary>
		/// Starts at Invalid and, unlike most settings here, starts visible and editable.
		/// </summary>
		private ScanDeleteBlankPageType m_Default = ScanDeleteBlankPageType.Invalid;
		private bool m_AllowEdit = true;
		private bool m_Visible = true;
		private bool m_GrayOut = false;

		/// <summary>
		/// Indicates the default ScanDeleteBlankPageType.
		/// </summary>
		public ScanDeleteBlankPageType Default
		{
			get { return m_Default; }
			set
			{
				// UndefinedCurrentMfpDriver throws ArgumentOutOfRangeException and the previous
				// Default stays. ChangeScreenScanSetting.Parse writes here last, so it can throw
				// after every other field is set.
				if (value == ScanDeleteBlankPageType.UndefinedCurrentMfpDriver)
				{
					throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
				}
				m_Default = value;
			}
		}
		/// <summary>
		/// Indicates whether the ScanDeleteBlankPageType is allowed to edit.
		/// </summary>
		public bool AllowEdit
		{
			get { return m_AllowEdit; }
			set { m_AllowEdit = value; }
		}
		/// <summary>
		/// Indicates whether the setting items are visible.
		/// </summary>
		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; }
		}
		/// <summary>
		/// Indicates whether the setting items are gray out.
		/// </summary>
		public bool GrayOut
		{
			get { return m_GrayOut; }
			set { m_GrayOut = value; }
		}
	}
}
