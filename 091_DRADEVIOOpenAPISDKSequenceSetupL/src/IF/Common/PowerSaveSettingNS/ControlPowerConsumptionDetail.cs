namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS
{
    // This file is generated automatically   
    public class ControlPowerConsumptionDetail
	{
		// Members
		// --> Declare private members of this class
		private string m_Inhibit;

		// Constructor
		public ControlPowerConsumptionDetail()
		{
		}
		/// <summary>
		/// The copy and the original share nothing mutable, since Inhibit is a string.
		/// </summary>
		public ControlPowerConsumptionDetail Clone()
		{
			ControlPowerConsumptionDetail clone = new ControlPowerConsumptionDetail();
			// --> Assign to private members of instance "clone"
			clone.Inhibit = m_Inhibit;

			return clone;
		}
		/// <summary>
		/// Equal when both Inhibit values are null or hold the same characters under ordinal
		/// comparison. Passing null returns false rather than throwing.
		/// </summary>
		public bool Equals(ControlPowerConsumptionDetail obj)
		{
			if (obj != null)
			{
				// --> Compare each parameter to instance "obj"
				if (m_Inhibit == null && obj.Inhibit != null)
				{
					return false;
				}
				if (m_Inhibit != null && obj.Inhibit == null)
				{
					return false;
				}
				if (m_Inhibit != null && obj.Inhibit != null && obj.Inhibit != m_Inhibit)
				{
					return false;
				}

				return true;
			}
			else
			{
				return false;
			}
		}

		// Each Property
		// --> Declare properties of this class
		public string Inhibit
		{
			set { m_Inhibit = value; }
			get { return m_Inhibit; }
		}

	}
}
