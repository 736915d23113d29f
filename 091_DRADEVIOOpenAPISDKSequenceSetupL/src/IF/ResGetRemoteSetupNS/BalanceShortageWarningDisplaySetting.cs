namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    // This file is generated automatically 
    /// <summary>
    /// Device display setting for the status that the remaining amount of the accounting device is insufficient
    /// </summary>
    public class BalanceShortageWarningDisplaySetting
	{
		// Members
		// --> Declare private members of this class
		private string m_Enable;

		// Constructor
		public BalanceShortageWarningDisplaySetting()
		{
		}
		/// <summary>
		/// The clone shares the immutable Enable string, so it stays independent of this instance.
		/// </summary>
		public BalanceShortageWarningDisplaySetting Clone()
		{
			BalanceShortageWarningDisplaySetting clone = new BalanceShortageWarningDisplaySetting();
			// --> Assign to private members of instance "clone"
			clone.Enable = m_Enable;

			return clone;
		}
		/// <summary>
		/// Equal when both Enable values are null or hold identical text; case and whitespace
		/// count. A null argument returns false rather than throwing.
		/// </summary>
		public bool Equals(BalanceShortageWarningDisplaySetting obj)
		{
			if (obj != null)
			{
				// --> Compare each parameter to instance "obj"
				if (m_Enable == null && obj.Enable != null)
				{
					return false;
				}
				if (m_Enable != null && obj.Enable == null)
				{
					return false;
				}
				if (m_Enable != null && obj.Enable != null && obj.Enable != m_Enable)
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

		/// <summary>
		/// Whether or not to notify the user when the remaining amount of the accounting device is insufficient
		/// </summary>
		public string Enable
		{
			set { m_Enable = value; }
			get { return m_Enable; }
		}

	}
}
