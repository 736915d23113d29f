using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Change Permission Level settings.
	/// </summary>
	public class ScanChangePermissionLevel
	{
		/// <summary>
		/// Starts hidden, not editable and at DoNotAllow. This differs from
		/// ScanDeleteBlankPageSetting, which starts visible and editable.
		/// </summary>
		private ScanChangePermissionLevelType m_Default = ScanChangePermissionLevelType.DoNotAllow;
		private bool m_AllowEdit = false;
		private bool m_Visible = false;
		private bool m_GrayOut = false;
		private ScanChangePermissionLevelSelectable m_Selectable = new ScanChangePermissionLevelSelectable();

		/// <summary>
		/// Indicates the default ScanChangePermissionLevelType.
		/// </summary>
		public ScanChangePermissionLevelType Default
		{
			get { return m_Default; }
			set
			{
				// UndefinedCurrentMfpDriver throws ArgumentOutOfRangeException and Default keeps
				// its previous value.
				if (value == ScanChangePermissionLevelType.UndefinedCurrentMfpDriver)
				{
					throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
				}
				m_Default = value;
			}
		}
		/// <summary>
		/// Indicates whether the ScanChangePermissionLevelType is allowed to edit.
		/// </summary>
		public bool AllowEdit
		{
			get { return m_AllowEdit; }
			set { m_AllowEdit = value; }
		}
		/// <summary>
		/// Indicates whether the settings items are visible.
		/// </summary>
		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; }
		}
		/// <summary>
		/// Indicates whether the settings items are gray out.
		/// </summary>
		public bool GrayOut
		{
			get { return m_GrayOut; }
			set { m_GrayOut = value; }
		}
		/// <summary>
		/// Indicates the ScanChangePermissionLevelSelectable settings.
		/// </summary>
		public ScanChangePermissionLevelSelectable Selectable
		{
			get { return m_Selectable; }
			set { m_Selectable = value; }
		}
	}
}
