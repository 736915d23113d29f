/*
 * Groups three optional network fax configurations, each a nested object that may be null. Clone
 * copies each present object through that object's own Clone, so the copy does not share them.
 * Equals treats two instances as equal only when every pair is either both null or equal by the
 * nested Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS
{
    // This file is generated automatically   
    public class NetworkFaxSetting
	{
		// Members
		// --> Declare private members of this class
		private IpAddressFax m_IpAddressFax;
		private SipFax m_SipFax;
		private InternetFax m_InternetFax;

		// Constructor
		public NetworkFaxSetting()
		{
			// All three fields start null, so two newly constructed instances compare equal.
			m_IpAddressFax = null;
			m_SipFax = null;
			m_InternetFax = null;
		}
		public NetworkFaxSetting Clone()
		{
			NetworkFaxSetting clone = new NetworkFaxSetting();
			// --> Assign to private members of instance "clone"
			if (m_IpAddressFax != null) clone.IpAddressFax = m_IpAddressFax.Clone();
			if (m_SipFax != null) clone.SipFax = m_SipFax.Clone();
			if (m_InternetFax != null) clone.InternetFax = m_InternetFax.Clone();

			return clone;
		}
		/// <summary>
		/// Returns false for a null argument. Each nested Equals is called on the argument's object
		/// with this instance's object as the parameter, and its result decides that pair. The
		/// first mismatch returns at once, so later pairs are not checked.
		/// </summary>
		public bool Equals(NetworkFaxSetting obj)
		{
			if (obj != null)
			{
				// --> Compare each parameter to instance "obj"
				if (m_IpAddressFax == null && obj.IpAddressFax != null)
				{
					return false;
				}
				if (m_IpAddressFax != null && obj.IpAddressFax == null)
				{
					return false;
				}
				if (m_IpAddressFax != null && obj.IpAddressFax != null && !obj.IpAddressFax.Equals(m_IpAddressFax))
				{
					return false;
				}
				if (m_SipFax == null && obj.SipFax != null)
				{
					return false;
				}
				if (m_SipFax != null && obj.SipFax == null)
				{
					return false;
				}
				if (m_SipFax != null && obj.SipFax != null && !obj.SipFax.Equals(m_SipFax))
				{
					return false;
				}
				if (m_InternetFax == null && obj.InternetFax != null)
				{
					return false;
				}
				if (m_InternetFax != null && obj.InternetFax == null)
				{
					return false;
				}
				if (m_InternetFax != null && obj.InternetFax != null && !obj.InternetFax.Equals(m_InternetFax))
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
		public IpAddressFax IpAddressFax
		{
			set { m_IpAddressFax = value; }
			get { return m_IpAddressFax; }
		}

		public SipFax SipFax
		{
			set { m_SipFax = value; }
			get { return m_SipFax; }
		}

		public InternetFax InternetFax
		{
			set { m_InternetFax = value; }
			get { return m_InternetFax; }
		}

	}
}
