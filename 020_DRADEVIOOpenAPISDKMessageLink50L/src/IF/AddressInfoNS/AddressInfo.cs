using System;

using DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.AddressInfoNS
{
	/// <summary>
	/// Represents a set of IP/MAC address.
	/// </summary>
	public class AddressInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		/// <summary>
		/// The constant value of IP address identified any device.
		/// </summary>
		public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";

		private string m_IPAddress;
		private string m_MacAddress;
		
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public AddressInfo()
		{
		}

		/// <summary>
		/// Serializes from the instance to a string.
		/// </summary>
		/// <returns>The serialized string.</returns>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// Deserializes from a string to the instance.
		/// </summary>
		/// <param name="s">XML text describing an address info.</param>
		/// <returns>The deserialized instance.</returns>
		public AddressInfo XmlDeserialize(string s)
		{
			// The cast assumes the base returns an AddressInfo; any other type throws
			// InvalidCastException.
			return (AddressInfo)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Copy the instance to a new instance.
		/// </summary>
		/// <returns>The copied instance.</returns>
		public AddressInfo Clone()
		{
			// Strings are immutable, so copying the references gives a copy that shares no
			// changeable state with this one.
			AddressInfo addressInfo = new AddressInfo();
			addressInfo.IPAddress = this.m_IPAddress;
			addressInfo.MacAddress = this.m_MacAddress;
			return addressInfo;
		}

		/// <summary>
		/// Determines whether the specified obj is same as the current instance.
		/// </summary>
		/// <param name="obj">The instance to compare with the current instance.</param>
		/// <returns>true if the specified obj is equal to the current instance; otherwise, false. </returns>
		public bool Equals(AddressInfo obj)
		{
			// Two null addresses match. Non-null ones compare ordinal and case-sensitive, so a MAC
			// address "AA-BB" and "aa-bb" differ. Equals(object) is not overridden here.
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
		
		/// <summary>
		/// Gets/Sets The IP address.
		/// </summary>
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
			
		/// <summary>
		/// Gets/Sets The MAC address.
		/// </summary>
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
