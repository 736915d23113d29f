// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_6Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System;

using DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AddressInfoNS
{
	public class AddressInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";

		private string m_IPAddress;
		private string m_MacAddress;
		
		public AddressInfo()
		{
		}

		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		public AddressInfo XmlDeserialize(string s)
		{
			return (AddressInfo)base.XmlDeserialize(s);
		}

		public AddressInfo Clone()
		{
			AddressInfo addressInfo = new AddressInfo();
			addressInfo.IPAddress = this.m_IPAddress;
			addressInfo.MacAddress = this.m_MacAddress;
			return addressInfo;
		}

		public bool Equals(AddressInfo obj)
		{
			if (obj != null)
			{
				if (this.m_IPAddress == null && obj.IPAddress != null)
					return false;
				if (this.m_IPAddress != null && obj.IPAddress == null)
					return false;
				if ((this.m_IPAddress != null && obj.IPAddress != null) && !obj.IPAddress.Equals(this.m_IPAddress))
					return false;
				if (this.m_MacAddress == null && obj.MacAddress != null)
					return false;
				if (this.m_MacAddress != null && obj.MacAddress == null)
					return false;
				if ((this.m_MacAddress != null && obj.MacAddress != null) && !obj.MacAddress.Equals(this.m_MacAddress))
					return false;
				return true;
			}
			else
			{
				return false;
			}
		}
		
		public string IPAddress
		{
			get
			{
				return this.m_IPAddress;
			}
			set
			{
				this.m_IPAddress = value;
			}
		}
			
		public string MacAddress
		{
			get
			{
				return this.m_MacAddress;
			}
			set
			{
				this.m_MacAddress = value;
			}
		}
	}
}
