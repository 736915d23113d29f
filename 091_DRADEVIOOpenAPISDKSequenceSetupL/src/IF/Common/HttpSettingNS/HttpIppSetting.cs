namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS
{
    // This file is generated automatically   
    public class HttpIppSetting
	{
		// Members
		// --> Declare private members of this class
		private string m_Enable;

		// Constructor
		public HttpIppSetting()
		{
		}
		/// <summary>
		/// The Enable string is shared; strings are immutable, so the copy is independent.
		/// </summary>
		public HttpIppSetting Clone()
		{
			HttpIppSetting clone = new HttpIppSetting();
			// --> Assign to private members of instance "clone"
			clone.Enable = m_Enable;

			return clone;
		}
		/// <summary>
		/// Returns true when both Enable values are null or ordinally identical, which makes the
		/// comparison case-sensitive. A null argument returns false.
		/// </summary>
		public bool Equals(HttpIppSetting obj)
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
