namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS
{
    // This file is generated automatically   
    public class PrintDataManipulationSetting
	{
		// Members
		// --> Declare private members of this class
		private string m_Enable;
		/// <summary>
		/// ApplicationID is compared exactly, with no trimming or case folding.
		/// </summary>
		private string m_ApplicationID;

		// Constructor
		public PrintDataManipulationSetting()
		{
		}
		/// <summary>
		/// Strings are immutable, so copying the references gives an independent clone.
		/// </summary>
		public PrintDataManipulationSetting Clone()
		{
			PrintDataManipulationSetting clone = new PrintDataManipulationSetting();
			// --> Assign to private members of instance "clone"
			clone.Enable = m_Enable;
			clone.ApplicationID = m_ApplicationID;

			return clone;
		}
		/// <summary>
		/// Both Enable and ApplicationID must match. Each pair is equal when both are null or both
		/// hold the same text under ordinal comparison. A null argument returns false.
		/// </summary>
		public bool Equals(PrintDataManipulationSetting obj)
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
				if (m_ApplicationID == null && obj.ApplicationID != null)
				{
					return false;
				}
				if (m_ApplicationID != null && obj.ApplicationID == null)
				{
					return false;
				}
				if (m_ApplicationID != null && obj.ApplicationID != null && obj.ApplicationID != m_ApplicationID)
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
		public string Enable
		{
			set { m_Enable = value; }
			get { return m_Enable; }
		}

		public string ApplicationID
		{
			set { m_ApplicationID = value; }
			get { return m_ApplicationID; }
		}

	}
}
