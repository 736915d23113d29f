namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    // This file is generated automatically   
    public class BrowserCSS
	{
		// Members
		// --> Declare private members of this class
		private string m_Enable;

		// Constructor
		public BrowserCSS()
		{
		}
		/// <summary>
		/// A new instance holding the same Enable string reference.
		/// </summary>
		public BrowserCSS Clone()
		{
			BrowserCSS clone = new BrowserCSS();
			// --> Assign to private members of instance "clone"
			clone.Enable = m_Enable;

			return clone;
		}
		/// <summary>
		/// Null matches only null, and a null argument yields false. Text compares ordinally, so
		/// "true" and "True" are different values.
		/// </summary>
		public bool Equals(BrowserCSS obj)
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
