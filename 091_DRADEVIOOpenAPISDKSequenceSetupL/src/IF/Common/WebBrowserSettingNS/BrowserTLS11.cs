namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    // This file is generated automatically   
    public class BrowserTLS11
	{
		// Members
		// --> Declare private members of this class
		private string m_Enable;

		// Constructor
		public BrowserTLS11()
		{
		}
		/// <summary>
		/// The copy shares the Enable string, which is immutable.
		/// </summary>
		public BrowserTLS11 Clone()
		{
			BrowserTLS11 clone = new BrowserTLS11();
			// --> Assign to private members of instance "clone"
			clone.Enable = m_Enable;

			return clone;
		}
		/// <summary>
		/// Two null values count as equal, and a null argument never does. Strings compare
		/// ordinally, so "ON" and "on" differ.
		/// </summary>
		public bool Equals(BrowserTLS11 obj)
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

		// Each Property
		// --> Declare properties of this class
		public string Enable
		{
			set { m_Enable = value; }
			get { return m_Enable; }
		}

	}
}
