using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
	/// <summary>
	/// Class containing the items for configuring the Scan Density settings.
	/// </summary>
	public class ScanDensitySetting
	{
		private bool m_AllowEdit = false;
		private bool m_Visible = false;
		private bool m_GrayOut = false;
		private ScanDensityType m_Default = ScanDensityType.Manual;
		/// <summary>
		/// Level 5 pairs with the Manual default and matches SelectedScanDensitySetting. The level
		/// setter has no range check, so zero, negative or large values are stored as given.
		/// </summary>
		private int m_DensityLevel = 5;

		/// <summary>
		/// Indicates whether the density level is allowed to edit.
		/// </summary>
		public bool AllowEdit
		{
			get { return m_AllowEdit; }
			set { m_AllowEdit = value; }
		}
		/// <summary>
		/// Indicates whether the setting item is visible.
		/// </summary>
		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; }
		}
		/// <summary>
		/// Indicates whether the setting item is gray out.
		/// </summary>
		public bool GrayOut
		{
			get { return m_GrayOut; }
			set { m_GrayOut = value; }
		}
		/// <summary>
		/// Indicates the default ScanDensityType.
		/// </summary>
		public ScanDensityType Default
		{
			get { return m_Default; }
			set
			{
				// The undefined value throws ArgumentOutOfRangeException and keeps the previous
				// Default. DensityLevel is not checked against the type.
				if (value == ScanDensityType.UndefinedCurrentMfpDriver)
				{
					throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
				}
				m_Default = value;
			}
		}
		/// <summary>
		/// Indicates the default density level.
		/// </summary>
		public int DensityLevel
		{
			get { return m_DensityLevel; }
			set { m_DensityLevel = value; }
		}
	}
}
