/*
 * Describes a browser proxy as six strings (enable flags, address, ports and a bypass value) plus
 * an optional authentication object. Clone assigns the strings and calls Clone on the
 * authentication object when one is present. Equals walks the same seven fields in declaration
 * order and returns false at the first difference. Nothing here checks that the strings form valid
 * addresses or numbers.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    // This file is generated automatically   
    public class BrowserProxy
	{
		// Members
		// --> Declare private members of this class
		private string m_Enable;
		private string m_EnableHTTP;
		private string m_Address;
		private string m_PortNo;
		private string m_SslPortNo;
		private string m_Bypass;
		private ProxyAuthentication m_ProxyAuthentication;

		// Constructor
		public BrowserProxy()
		{
			// The six string fields keep their default of null, so an unset field compares equal
			// only to another unset field.
			m_ProxyAuthentication = null;
		}
		public BrowserProxy Clone()
		{
			BrowserProxy clone = new BrowserProxy();
			// --> Assign to private members of instance "clone"
			clone.Enable = m_Enable;
			clone.EnableHTTP = m_EnableHTTP;
			clone.Address = m_Address;
			clone.PortNo = m_PortNo;
			clone.SslPortNo = m_SslPortNo;
			clone.Bypass = m_Bypass;
			// A null authentication object stays null in the copy; otherwise the copy gets its own
			// object.
			if (m_ProxyAuthentication != null) clone.ProxyAuthentication = m_ProxyAuthentication.Clone();

			return clone;
		}
		/// <summary>
		/// String fields are compared by exact text, so ports are compared as written, not as
		/// numbers. PortNo "8080" against "08080" returns false, and so does Address "Proxy"
		/// against "proxy". A null argument returns false.
		/// </summary>
		public bool Equals(BrowserProxy obj)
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
				if (m_EnableHTTP == null && obj.EnableHTTP != null)
				{
					return false;
				}
				if (m_EnableHTTP != null && obj.EnableHTTP == null)
				{
					return false;
				}
				if (m_EnableHTTP != null && obj.EnableHTTP != null && obj.EnableHTTP != m_EnableHTTP)
				{
					return false;
				}
				if (m_Address == null && obj.Address != null)
				{
					return false;
				}
				if (m_Address != null && obj.Address == null)
				{
					return false;
				}
				if (m_Address != null && obj.Address != null && obj.Address != m_Address)
				{
					return false;
				}
				if (m_PortNo == null && obj.PortNo != null)
				{
					return false;
				}
				if (m_PortNo != null && obj.PortNo == null)
				{
					return false;
				}
				if (m_PortNo != null && obj.PortNo != null && obj.PortNo != m_PortNo)
				{
					return false;
				}
				if (m_SslPortNo == null && obj.SslPortNo != null)
				{
					return false;
				}
				if (m_SslPortNo != null && obj.SslPortNo == null)
				{
					return false;
				}
				if (m_SslPortNo != null && obj.SslPortNo != null && obj.SslPortNo != m_SslPortNo)
				{
					return false;
				}
				if (m_Bypass == null && obj.Bypass != null)
				{
					return false;
				}
				if (m_Bypass != null && obj.Bypass == null)
				{
					return false;
				}
				if (m_Bypass != null && obj.Bypass != null && obj.Bypass != m_Bypass)
				{
					return false;
				}
				if (m_ProxyAuthentication == null && obj.ProxyAuthentication != null)
				{
					return false;
				}
				if (m_ProxyAuthentication != null && obj.ProxyAuthentication == null)
				{
					return false;
				}
				// Authentication is compared through the Equals of the argument's object. This
				// check runs only after all six strings have matched.
				if (m_ProxyAuthentication != null && obj.ProxyAuthentication != null && !obj.ProxyAuthentication.Equals(m_ProxyAuthentication))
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

		public string EnableHTTP
		{
			set { m_EnableHTTP = value; }
			get { return m_EnableHTTP; }
		}

		public string Address
		{
			set { m_Address = value; }
			get { return m_Address; }
		}

		public string PortNo
		{
			// The port text is stored as given; it is not parsed or range-checked here.
			set { m_PortNo = value; }
			get { return m_PortNo; }
		}

		public string SslPortNo
		{
			set { m_SslPortNo = value; }
			get { return m_SslPortNo; }
		}

		public string Bypass
		{
			set { m_Bypass = value; }
			get { return m_Bypass; }
		}

		public ProxyAuthentication ProxyAuthentication
		{
			set { m_ProxyAuthentication = value; }
			get { return m_ProxyAuthentication; }
		}

	}
}
