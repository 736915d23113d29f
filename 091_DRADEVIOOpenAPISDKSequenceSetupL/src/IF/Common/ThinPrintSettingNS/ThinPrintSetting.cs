/*
 * Wraps a single optional PrintClientSetting, with a deep Clone and a null-aware Equals that both
 * defer to the nested object's own Clone and Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ThinPrintSettingNS
{
	public class ThinPrintSetting
	{
		private PrintClientSetting m_PrintClientSetting;

		public ThinPrintSetting()
		{
			m_PrintClientSetting = null;
		}
		public ThinPrintSetting Clone()
		{
			ThinPrintSetting ret = new ThinPrintSetting();
			// A null member stays null in the copy rather than being replaced by an empty object.
			if (null != m_PrintClientSetting) ret.PrintClientSetting = m_PrintClientSetting.Clone();
			return ret;
		}
		/// <summary>
		/// Two instances that both have a null PrintClientSetting are equal, and a null argument
		/// returns false.
		/// </summary>
		public bool Equals(ThinPrintSetting obj)
		{
			if (obj != null)
			{
				// [1] PrintClientSetting
				if ((null == m_PrintClientSetting && null != obj.PrintClientSetting) || (null != m_PrintClientSetting && null == obj.PrintClientSetting))
				{
					return false;
				}

				if (null != m_PrintClientSetting && null != obj.PrintClientSetting && false == obj.PrintClientSetting.Equals(m_PrintClientSetting))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		public PrintClientSetting PrintClientSetting
		{
			get { return m_PrintClientSetting; }
			set { m_PrintClientSetting = value; }
		}
	}
}
