/*
 * Holds one NetWare print setting as two string values and two optional nested objects, with a
 * deep Clone and a field-by-field Equals. Clone and Equals walk the four members in the same
 * order. Null is treated as a distinct value that matches only another null. Pserver and
 * NprinterRprinter are copied and compared through their own Clone and Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetWareSettingNS
{
	public class NetWarePrintSetting
	{
		private string m_Enable;
		private string m_NetWarePrintMode;
		private Pserver m_Pserver;
		private NprinterRprinter m_NprinterRprinter;

		/// <summary>
		/// Nested objects start null, and the string fields keep their default null, so two newly
		/// built instances are equal.
		/// </summary>
		public NetWarePrintSetting()
		{
			m_Pserver = null;
			m_NprinterRprinter = null;
		}
		/// <summary>
		/// Strings are shared by reference because they are immutable. Nested objects are cloned
		/// only when present, so a null member stays null in the copy.
		/// </summary>
		public NetWarePrintSetting Clone()
		{
			NetWarePrintSetting ret = new NetWarePrintSetting();
			ret.Enable = m_Enable;
			ret.NetWarePrintMode = m_NetWarePrintMode;
			if (null != m_Pserver) ret.Pserver = m_Pserver.Clone();
			if (null != m_NprinterRprinter) ret.NprinterRprinter = m_NprinterRprinter.Clone();
			return ret;
		}
		/// <summary>
		/// This overloads object.Equals for this type rather than overriding it, and a null
		/// argument returns false. Strings compare by ordinal value, so case matters.
		/// </summary>
		public bool Equals(NetWarePrintSetting obj)
		{
			if (obj != null)
			{
				// [1] Enable
				if ((null == m_Enable && null != obj.Enable) || (null != m_Enable && null == obj.Enable))
				{
					return false;
				}

				if (null != m_Enable && null != obj.Enable && false == obj.Enable.Equals(m_Enable))
				{
					return false;
				}
				// [2] NetWarePrintMode
				if ((null == m_NetWarePrintMode && null != obj.NetWarePrintMode) || (null != m_NetWarePrintMode && null == obj.NetWarePrintMode))
				{
					return false;
				}

				if (null != m_NetWarePrintMode && null != obj.NetWarePrintMode && false == obj.NetWarePrintMode.Equals(m_NetWarePrintMode))
				{
					return false;
				}
				// [3] Pserver
				if ((null == m_Pserver && null != obj.Pserver) || (null != m_Pserver && null == obj.Pserver))
				{
					return false;
				}

				// The comparison is delegated to the argument's Pserver.Equals, with this
				// instance's Pserver passed in.
				if (null != m_Pserver && null != obj.Pserver && false == obj.Pserver.Equals(m_Pserver))
				{
					return false;
				}
				// [4] NprinterRprinter
				if ((null == m_NprinterRprinter && null != obj.NprinterRprinter) || (null != m_NprinterRprinter && null == obj.NprinterRprinter))
				{
					return false;
				}

				if (null != m_NprinterRprinter && null != obj.NprinterRprinter && false == obj.NprinterRprinter.Equals(m_NprinterRprinter))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		public string Enable
		{
			get { return m_Enable; }
			set { m_Enable = value; }
		}
		public string NetWarePrintMode
		{
			get { return m_NetWarePrintMode; }
			set { m_NetWarePrintMode = value; }
		}
		public Pserver Pserver
		{
			get { return m_Pserver; }
			set { m_Pserver = value; }
		}
		public NprinterRprinter NprinterRprinter
		{
			get { return m_NprinterRprinter; }
			set { m_NprinterRprinter = value; }
		}
	}
}
