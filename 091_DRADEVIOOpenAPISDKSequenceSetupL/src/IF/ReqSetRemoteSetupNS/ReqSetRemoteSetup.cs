/*
 * Holds a request made of up to 34 separate device-setting sections. Each section is an
 * independent object reference, and null means the section is not part of the request. The
 * constructor starts every section at null, so callers fill in only the sections they want by
 * assigning the matching property. Clone builds a fresh request and copies each present section
 * through that section's own Clone, leaving absent ones null. Equals walks the sections in
 * declaration order and needs the same set of present sections with pairwise-equal contents, while
 * XML conversion is handed to DataModelsBase and this class adds only the typed cast on the way
 * back in.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS
{
	/// <summary>
	/// Marks the type for runtime serialization; for a populated instance to serialize that way,
	/// the type of every non-null section field must also be serializable.
	/// </summary>
	[Serializable()]
	public class ReqSetRemoteSetup  : DataModelsBase
	{
		/// <summary>
		/// Each field below is one optional section, and Clone and Equals both treat null as a
		/// state of its own rather than an error. Fields written with a full namespace name types
		/// from separate nested namespaces.
		/// </summary>
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpSocketSettingNS.TcpSocketSetting m_TcpSocketSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS.LdapSetting m_LdapSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebDAVSettingNS.WebDAVSetting m_WebDAVSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AirPrintSettingNS.AirPrintSetting m_AirPrintSetting;
		/// <summary>
		/// Declared with a short type name, unlike most of its neighbours; the name resolves
		/// through the using directives or an enclosing namespace, so moving this class to another
		/// namespace can change or break that lookup.
		/// </summary>
		private HttpSetting m_HttpSetting;
		private FtpSetting m_FtpSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.CertDeviceSetting m_CertDeviceSetting;
		private AuthenticationPrintSetting m_AuthenticationPrintSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
		/// <summary>
		/// The type is FunctionLimitation but the field and property are named
		/// PublicUserFunctionLimitationSetting, and Clone and Equals reach it by that property
		/// name.
		/// </summary>
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.FunctionLimitation m_PublicUserFunctionLimitationSetting;
		private SoundSetting m_SoundSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS.OpenAPISetting m_OpenAPISetting;
		private DateTimeSetting m_DateTimeSetting;
		private SystemAutoResetSetting m_SystemAutoResetSetting;
		private ImageLogTransferSetting m_ImageLogTransferSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpIpSettingNS.TcpIpSetting m_TcpIpSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetWareSettingNS.NetWareSetting m_NetWareSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SmbSettingNS.SmbSetting m_SmbSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AppleTalkSettingNS.AppleTalkSetting m_AppleTalkSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BonjourSettingNS.BonjourSetting m_BonjourSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS.NetworkFaxSetting m_NetworkFaxSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS.WebServiceSetting m_WebServiceSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BmlinksSettingNS.BmlinksSetting m_BmlinksSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkDetailSettingNS.NetworkDetailSetting m_NetworkDetailSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.WebBrowserSetting m_WebBrowserSetting;
		private WebBrowserEnableSetting m_WebBrowserEnableSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS.IWSSetting m_IWSSetting;
		private BalanceShortageWarningDisplaySetting m_BalanceShortageWarningDisplaySetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS.PowerSaveSetting m_PowerSaveSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS.PreviewSetting m_PreviewSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ThinPrintSettingNS.ThinPrintSetting m_ThinPrintSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MopriaSettingNS.MopriaSetting m_MopriaSetting;
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSecuritySettingNS.BrowserSecuritySetting m_BrowserSecuritySetting;
		/// <summary>
		/// Last of the 34 sections. A new section needs a field here, a null assignment in the
		/// constructor, a copy branch in Clone, a pair of checks in Equals and a property; without
		/// the branch and checks, Clone will drop it and Equals will ignore it.
		/// </summary>
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InitialBrowserSettingNS.InitialBrowserSetting m_InitialBrowserSetting;

		/// <summary>
		/// Sets every section to null explicitly, which matches the runtime default for reference
		/// fields; a new instance therefore represents a request with no sections, and Clone relies
		/// on that so it can skip absent sections.
		/// </summary>
		public ReqSetRemoteSetup()
		{
			m_TcpSocketSetting = null;
			m_LdapSetting = null;
			m_WebDAVSetting = null;
			m_AirPrintSetting = null;
			m_HttpSetting = null;
			m_FtpSetting = null;
			m_CertDeviceSetting = null;
			m_AuthenticationPrintSetting = null;
			m_PrintWithoutAuthSetting = null;
			m_PublicUserFunctionLimitationSetting = null;
			m_SoundSetting = null;
			m_OpenAPISetting = null;
			m_DateTimeSetting = null;
			m_SystemAutoResetSetting = null;
			m_ImageLogTransferSetting = null;
			m_TcpIpSetting = null;
			m_NetWareSetting = null;
			m_SmbSetting = null;
			m_AppleTalkSetting = null;
			m_BonjourSetting = null;
			m_NetworkFaxSetting = null;
			m_WebServiceSetting = null;
			m_BmlinksSetting = null;
			m_NetworkDetailSetting = null;
			m_WebBrowserSetting = null;
			m_WebBrowserEnableSetting = null;
			m_IWSSetting = null;
			m_BalanceShortageWarningDisplaySetting = null;
			m_PowerSaveSetting = null;
			m_PreviewSetting = null;
			m_ThinPrintSetting = null;
			m_MopriaSetting = null;
			m_BrowserSecuritySetting = null;
			m_InitialBrowserSetting = null;
		}

		/// <summary>
		/// Delegates to the base serializer unchanged; the output reflects whichever sections are
		/// set at the moment of the call, so properties must be assigned before serializing.
		/// </summary>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// Asks the base class to parse s and casts its result to this type; the cast throws
		/// InvalidCastException if the base returns an object of another type, and a null result
		/// passes through as null.
		/// </summary>
		public ReqSetRemoteSetup XmlDeserialize(string s)
		{
			return (ReqSetRemoteSetup)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Produces a new request in which each present section is replaced by the result of that
		/// section's own Clone, so how deep the copy goes is decided by those section types. Absent
		/// sections need no branch because the new instance starts with every section null.
		/// </summary>
		public ReqSetRemoteSetup Clone()
		{
			// Starts from an all-null request; each branch below fills in only the sections that
			// are non-null on this object.
			ReqSetRemoteSetup target = new ReqSetRemoteSetup();
			if (m_TcpSocketSetting != null)
			{
				// Assigned through the property so the setter writes the target's field; for
				// example, a source with only TcpSocketSetting and SmbSetting set yields a target
				// with exactly those two sections set and the other 32 null.
				target.TcpSocketSetting = m_TcpSocketSetting.Clone();
			}
			if (m_LdapSetting != null)
			{
				target.LdapSetting = m_LdapSetting.Clone();
			}
			if (m_WebDAVSetting != null)
			{
				target.WebDAVSetting = m_WebDAVSetting.Clone();
			}
			if (m_AirPrintSetting != null)
			{
				target.AirPrintSetting = m_AirPrintSetting.Clone();
			}
			if (m_HttpSetting != null)
			{
				target.HttpSetting = m_HttpSetting.Clone();
			}
			if (m_FtpSetting != null)
			{
				target.FtpSetting = m_FtpSetting.Clone();
			}
			if (m_CertDeviceSetting != null)
			{
				target.CertDeviceSetting = m_CertDeviceSetting.Clone();
			}
			if (m_AuthenticationPrintSetting != null)
			{
				target.AuthenticationPrintSetting = m_AuthenticationPrintSetting.Clone();
			}
			if (m_PrintWithoutAuthSetting != null)
			{
				target.PrintWithoutAuthSetting = m_PrintWithoutAuthSetting.Clone();
			}
			if (m_PublicUserFunctionLimitationSetting != null)
			{
				target.PublicUserFunctionLimitationSetting = m_PublicUserFunctionLimitationSetting.Clone();
			}
			if (m_SoundSetting != null)
			{
				target.SoundSetting = m_SoundSetting.Clone();
			}
			if (m_OpenAPISetting != null)
			{
				target.OpenAPISetting = m_OpenAPISetting.Clone();
			}
			if (m_DateTimeSetting != null)
			{
				target.DateTimeSetting = m_DateTimeSetting.Clone();
			}
			if (m_SystemAutoResetSetting != null)
			{
				target.SystemAutoResetSetting = m_SystemAutoResetSetting.Clone();
			}
			if (m_ImageLogTransferSetting != null)
			{
				target.ImageLogTransferSetting = m_ImageLogTransferSetting.Clone();
			}
			// Branch order follows field order but does not affect the result, since every branch
			// writes a different property of target and reads only this object's fields.
			if (m_TcpIpSetting != null)
			{
				target.TcpIpSetting = m_TcpIpSetting.Clone();
			}
			if (m_NetWareSetting != null)
			{
				target.NetWareSetting = m_NetWareSetting.Clone();
			}
			if (m_SmbSetting != null)
			{
				target.SmbSetting = m_SmbSetting.Clone();
			}
			if (m_AppleTalkSetting != null)
			{
				target.AppleTalkSetting = m_AppleTalkSetting.Clone();
			}
			if (m_BonjourSetting != null)
			{
				target.BonjourSetting = m_BonjourSetting.Clone();
			}
			if (m_NetworkFaxSetting != null)
			{
				target.NetworkFaxSetting = m_NetworkFaxSetting.Clone();
			}
			if (m_WebServiceSetting != null)
			{
				target.WebServiceSetting = m_WebServiceSetting.Clone();
			}
			if (m_BmlinksSetting != null)
			{
				target.BmlinksSetting = m_BmlinksSetting.Clone();
			}
			if (m_NetworkDetailSetting != null)
			{
				target.NetworkDetailSetting = m_NetworkDetailSetting.Clone();
			}
			if (m_WebBrowserSetting != null)
			{
				target.WebBrowserSetting = m_WebBrowserSetting.Clone();
			}
			if (m_WebBrowserEnableSetting != null)
			{
				target.WebBrowserEnableSetting = m_WebBrowserEnableSetting.Clone();
			}
			if (m_IWSSetting != null)
			{
				target.IWSSetting = m_IWSSetting.Clone();
			}
			if (m_BalanceShortageWarningDisplaySetting != null)
			{
				target.BalanceShortageWarningDisplaySetting = m_BalanceShortageWarningDisplaySetting.Clone();
			}
			if (m_PowerSaveSetting != null)
			{
				target.PowerSaveSetting = m_PowerSaveSetting.Clone();
			}
			if (m_PreviewSetting != null)
			{
				target.PreviewSetting = m_PreviewSetting.Clone();
			}
			if (m_ThinPrintSetting != null)
			{
				target.ThinPrintSetting = m_ThinPrintSetting.Clone();
			}
			if (m_MopriaSetting != null)
			{
				target.MopriaSetting = m_MopriaSetting.Clone();
			}
			if (m_BrowserSecuritySetting != null)
			{
				target.BrowserSecuritySetting = m_BrowserSecuritySetting.Clone();
			}
			if (m_InitialBrowserSetting != null)
			{
				target.InitialBrowserSetting = m_InitialBrowserSetting.Clone();
			}
			// None of this object's section references is assigned to target directly, so
			// replacing a section on either object afterwards does not change the other.
			return target;
		}

		/// <summary>
		/// An overload taking ReqSetRemoteSetup, not an override of object.Equals(object), so calls
		/// made through an object-typed reference bind to the other method instead. Returns true
		/// only when each of the 34 sections is either null on both sides or present on both sides
		/// and reported equal by the section's own Equals.
		/// </summary>
		public bool Equals(ReqSetRemoteSetup obj)
		{
			// A null argument skips every check and falls to the final return false.
			if (obj != null)
			{
				// Rejects the case where exactly one side has the section; for example, this
				// request with TcpSocketSetting set and obj without it returns false here before
				// any later section is looked at.
				if ((m_TcpSocketSetting == null && obj.TcpSocketSetting != null) || (m_TcpSocketSetting != null && obj.TcpSocketSetting == null))
				{
					return false;
				}
				// Both present means the contents are compared; both null passes on to the next
				// section with no call, which is how two requests lacking a section still count as
				// equal on it.
				if (m_TcpSocketSetting != null && obj.TcpSocketSetting != null)
				{
					// Called on obj's section with this object's section as the argument, so the
					// result follows whatever equality the section type defines, including any
					// asymmetry in it.
					if (obj.TcpSocketSetting.Equals(m_TcpSocketSetting) == false)
					{
						return false;
					}
				}
				if ((m_LdapSetting == null && obj.LdapSetting != null) || (m_LdapSetting != null && obj.LdapSetting == null))
				{
					return false;
				}
				if (m_LdapSetting != null && obj.LdapSetting != null)
				{
					if (obj.LdapSetting.Equals(m_LdapSetting) == false)
					{
						return false;
					}
				}
				if ((m_WebDAVSetting == null && obj.WebDAVSetting != null) || (m_WebDAVSetting != null && obj.WebDAVSetting == null))
				{
					return false;
				}
				if (m_WebDAVSetting != null && obj.WebDAVSetting != null)
				{
					if (obj.WebDAVSetting.Equals(m_WebDAVSetting) == false)
					{
						return false;
					}
				}
				if ((m_AirPrintSetting == null && obj.AirPrintSetting != null) || (m_AirPrintSetting != null && obj.AirPrintSetting == null))
				{
					return false;
				}
				if (m_AirPrintSetting != null && obj.AirPrintSetting != null)
				{
					if (obj.AirPrintSetting.Equals(m_AirPrintSetting) == false)
					{
						return false;
					}
				}
				if ((m_HttpSetting == null && obj.HttpSetting != null) || (m_HttpSetting != null && obj.HttpSetting == null))
				{
					return false;
				}
				if (m_HttpSetting != null && obj.HttpSetting != null)
				{
					if (obj.HttpSetting.Equals(m_HttpSetting) == false)
					{
						return false;
					}
				}
				if ((m_FtpSetting == null && obj.FtpSetting != null) || (m_FtpSetting != null && obj.FtpSetting == null))
				{
					return false;
				}
				if (m_FtpSetting != null && obj.FtpSetting != null)
				{
					if (obj.FtpSetting.Equals(m_FtpSetting) == false)
					{
						return false;
					}
				}
				if ((m_CertDeviceSetting == null && obj.CertDeviceSetting != null) || (m_CertDeviceSetting != null && obj.CertDeviceSetting == null))
				{
					return false;
				}
				if (m_CertDeviceSetting != null && obj.CertDeviceSetting != null)
				{
					if (obj.CertDeviceSetting.Equals(m_CertDeviceSetting) == false)
					{
						return false;
					}
				}
				if ((m_AuthenticationPrintSetting == null && obj.AuthenticationPrintSetting != null) || (m_AuthenticationPrintSetting != null && obj.AuthenticationPrintSetting == null))
				{
					return false;
				}
				if (m_AuthenticationPrintSetting != null && obj.AuthenticationPrintSetting != null)
				{
					if (obj.AuthenticationPrintSetting.Equals(m_AuthenticationPrintSetting) == false)
					{
						return false;
					}
				}
				if ((m_PrintWithoutAuthSetting == null && obj.PrintWithoutAuthSetting != null) || (m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting == null))
				{
					return false;
				}
				if (m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting != null)
				{
					if (obj.PrintWithoutAuthSetting.Equals(m_PrintWithoutAuthSetting) == false)
					{
						return false;
					}
				}
				if ((m_PublicUserFunctionLimitationSetting == null && obj.PublicUserFunctionLimitationSetting != null) || (m_PublicUserFunctionLimitationSetting != null && obj.PublicUserFunctionLimitationSetting == null))
				{
					return false;
				}
				if (m_PublicUserFunctionLimitationSetting != null && obj.PublicUserFunctionLimitationSetting != null)
				{
					if (obj.PublicUserFunctionLimitationSetting.Equals(m_PublicUserFunctionLimitationSetting) == false)
					{
						return false;
					}
				}
				if ((m_SoundSetting == null && obj.SoundSetting != null) || (m_SoundSetting != null && obj.SoundSetting == null))
				{
					return false;
				}
				if (m_SoundSetting != null && obj.SoundSetting != null)
				{
					if (obj.SoundSetting.Equals(m_SoundSetting) == false)
					{
						return false;
					}
				}
				if ((m_OpenAPISetting == null && obj.OpenAPISetting != null) || (m_OpenAPISetting != null && obj.OpenAPISetting == null))
				{
					return false;
				}
				if (m_OpenAPISetting != null && obj.OpenAPISetting != null)
				{
					if (obj.OpenAPISetting.Equals(m_OpenAPISetting) == false)
					{
						return false;
					}
				}
				if ((m_DateTimeSetting == null && obj.DateTimeSetting != null) || (m_DateTimeSetting != null && obj.DateTimeSetting == null))
				{
					return false;
				}
				if (m_DateTimeSetting != null && obj.DateTimeSetting != null)
				{
					if (obj.DateTimeSetting.Equals(m_DateTimeSetting) == false)
					{
						return false;
					}
				}
				if ((m_SystemAutoResetSetting == null && obj.SystemAutoResetSetting != null) || (m_SystemAutoResetSetting != null && obj.SystemAutoResetSetting == null))
				{
					return false;
				}
				if (m_SystemAutoResetSetting != null && obj.SystemAutoResetSetting != null)
				{
					if (obj.SystemAutoResetSetting.Equals(m_SystemAutoResetSetting) == false)
					{
						return false;
					}
				}
				if ((m_ImageLogTransferSetting == null && obj.ImageLogTransferSetting != null) || (m_ImageLogTransferSetting != null && obj.ImageLogTransferSetting == null))
				{
					return false;
				}
				if (m_ImageLogTransferSetting != null && obj.ImageLogTransferSetting != null)
				{
					if (obj.ImageLogTransferSetting.Equals(m_ImageLogTransferSetting) == false)
					{
						return false;
					}
				}
				// The remaining sections repeat the same two-step check; their order only decides
				// which mismatch ends the walk first, not the final answer.
				if ((m_TcpIpSetting == null && obj.TcpIpSetting != null) || (m_TcpIpSetting != null && obj.TcpIpSetting == null))
				{
					return false;
				}
				if (m_TcpIpSetting != null && obj.TcpIpSetting != null)
				{
					if (obj.TcpIpSetting.Equals(m_TcpIpSetting) == false)
					{
						return false;
					}
				}
				if ((m_NetWareSetting == null && obj.NetWareSetting != null) || (m_NetWareSetting != null && obj.NetWareSetting == null))
				{
					return false;
				}
				if (m_NetWareSetting != null && obj.NetWareSetting != null)
				{
					if (obj.NetWareSetting.Equals(m_NetWareSetting) == false)
					{
						return false;
					}
				}
				if ((m_SmbSetting == null && obj.SmbSetting != null) || (m_SmbSetting != null && obj.SmbSetting == null))
				{
					return false;
				}
				if (m_SmbSetting != null && obj.SmbSetting != null)
				{
					if (obj.SmbSetting.Equals(m_SmbSetting) == false)
					{
						return false;
					}
				}
				if ((m_AppleTalkSetting == null && obj.AppleTalkSetting != null) || (m_AppleTalkSetting != null && obj.AppleTalkSetting == null))
				{
					return false;
				}
				if (m_AppleTalkSetting != null && obj.AppleTalkSetting != null)
				{
					if (obj.AppleTalkSetting.Equals(m_AppleTalkSetting) == false)
					{
						return false;
					}
				}
				if ((m_BonjourSetting == null && obj.BonjourSetting != null) || (m_BonjourSetting != null && obj.BonjourSetting == null))
				{
					return false;
				}
				if (m_BonjourSetting != null && obj.BonjourSetting != null)
				{
					if (obj.BonjourSetting.Equals(m_BonjourSetting) == false)
					{
						return false;
					}
				}
				if ((m_NetworkFaxSetting == null && obj.NetworkFaxSetting != null) || (m_NetworkFaxSetting != null && obj.NetworkFaxSetting == null))
				{
					return false;
				}
				if (m_NetworkFaxSetting != null && obj.NetworkFaxSetting != null)
				{
					if (obj.NetworkFaxSetting.Equals(m_NetworkFaxSetting) == false)
					{
						return false;
					}
				}
				if ((m_WebServiceSetting == null && obj.WebServiceSetting != null) || (m_WebServiceSetting != null && obj.WebServiceSetting == null))
				{
					return false;
				}
				if (m_WebServiceSetting != null && obj.WebServiceSetting != null)
				{
					if (obj.WebServiceSetting.Equals(m_WebServiceSetting) == false)
					{
						return false;
					}
				}
				if ((m_BmlinksSetting == null && obj.BmlinksSetting != null) || (m_BmlinksSetting != null && obj.BmlinksSetting == null))
				{
					return false;
				}
				if (m_BmlinksSetting != null && obj.BmlinksSetting != null)
				{
					if (obj.BmlinksSetting.Equals(m_BmlinksSetting) == false)
					{
						return false;
					}
				}
				if ((m_NetworkDetailSetting == null && obj.NetworkDetailSetting != null) || (m_NetworkDetailSetting != null && obj.NetworkDetailSetting == null))
				{
					return false;
				}
				if (m_NetworkDetailSetting != null && obj.NetworkDetailSetting != null)
				{
					if (obj.NetworkDetailSetting.Equals(m_NetworkDetailSetting) == false)
					{
						return false;
					}
				}
				if ((m_WebBrowserSetting == null && obj.WebBrowserSetting != null) || (m_WebBrowserSetting != null && obj.WebBrowserSetting == null))
				{
					return false;
				}
				if (m_WebBrowserSetting != null && obj.WebBrowserSetting != null)
				{
					if (obj.WebBrowserSetting.Equals(m_WebBrowserSetting) == false)
					{
						return false;
					}
				}
				if ((m_WebBrowserEnableSetting == null && obj.WebBrowserEnableSetting != null) || (m_WebBrowserEnableSetting != null && obj.WebBrowserEnableSetting == null))
				{
					return false;
				}
				if (m_WebBrowserEnableSetting != null && obj.WebBrowserEnableSetting != null)
				{
					if (obj.WebBrowserEnableSetting.Equals(m_WebBrowserEnableSetting) == false)
					{
						return false;
					}
				}
				if ((m_IWSSetting == null && obj.IWSSetting != null) || (m_IWSSetting != null && obj.IWSSetting == null))
				{
					return false;
				}
				if (m_IWSSetting != null && obj.IWSSetting != null)
				{
					if (obj.IWSSetting.Equals(m_IWSSetting) == false)
					{
						return false;
					}
				}
				if ((m_BalanceShortageWarningDisplaySetting == null && obj.BalanceShortageWarningDisplaySetting != null) || (m_BalanceShortageWarningDisplaySetting != null && obj.BalanceShortageWarningDisplaySetting == null))
				{
					return false;
				}
				if (m_BalanceShortageWarningDisplaySetting != null && obj.BalanceShortageWarningDisplaySetting != null)
				{
					if (obj.BalanceShortageWarningDisplaySetting.Equals(m_BalanceShortageWarningDisplaySetting) == false)
					{
						return false;
					}
				}
				if ((m_PowerSaveSetting == null && obj.PowerSaveSetting != null) || (m_PowerSaveSetting != null && obj.PowerSaveSetting == null))
				{
					return false;
				}
				if (m_PowerSaveSetting != null && obj.PowerSaveSetting != null)
				{
					if (obj.PowerSaveSetting.Equals(m_PowerSaveSetting) == false)
					{
						return false;
					}
				}
				if ((m_PreviewSetting == null && obj.PreviewSetting != null) || (m_PreviewSetting != null && obj.PreviewSetting == null))
				{
					return false;
				}
				if (m_PreviewSetting != null && obj.PreviewSetting != null)
				{
					if (obj.PreviewSetting.Equals(m_PreviewSetting) == false)
					{
						return false;
					}
				}
				if ((m_ThinPrintSetting == null && obj.ThinPrintSetting != null) || (m_ThinPrintSetting != null && obj.ThinPrintSetting == null))
				{
					return false;
				}
				if (m_ThinPrintSetting != null && obj.ThinPrintSetting != null)
				{
					if (obj.ThinPrintSetting.Equals(m_ThinPrintSetting) == false)
					{
						return false;
					}
				}
				if ((m_MopriaSetting == null && obj.MopriaSetting != null) || (m_MopriaSetting != null && obj.MopriaSetting == null))
				{
					return false;
				}
				if (m_MopriaSetting != null && obj.MopriaSetting != null)
				{
					if (obj.MopriaSetting.Equals(m_MopriaSetting) == false)
					{
						return false;
					}
				}
				if ((m_BrowserSecuritySetting == null && obj.BrowserSecuritySetting != null) || (m_BrowserSecuritySetting != null && obj.BrowserSecuritySetting == null))
				{
					return false;
				}
				if (m_BrowserSecuritySetting != null && obj.BrowserSecuritySetting != null)
				{
					if (obj.BrowserSecuritySetting.Equals(m_BrowserSecuritySetting) == false)
					{
						return false;
					}
				}
				if ((m_InitialBrowserSetting == null && obj.InitialBrowserSetting != null) || (m_InitialBrowserSetting != null && obj.InitialBrowserSetting == null))
				{
					return false;
				}
				if (m_InitialBrowserSetting != null && obj.InitialBrowserSetting != null)
				{
					if (obj.InitialBrowserSetting.Equals(m_InitialBrowserSetting) == false)
					{
						return false;
					}
				}
				// Reached only when every section passed; for example, two fresh instances from
				// the constructor compare equal here because all 34 sections are null on both
				// sides.
				return true;
			}
			// obj was null.
			return false;
		}

		/// <summary>
		/// Each section property is a plain get and set on its field with no validation and no
		/// copy: the setter keeps the caller's reference, so later changes the caller makes to that
		/// object show up in this request. Assigning null removes the section, which Clone then
		/// leaves out and Equals treats as absent.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpSocketSettingNS.TcpSocketSetting TcpSocketSetting
		{
			get
			{
				return m_TcpSocketSetting;
			}
			// Clone writes through this setter on the target, so any logic added to a section
			// setter also runs when cloning.
			set
			{
				m_TcpSocketSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS.LdapSetting LdapSetting
		{
			get
			{
				return m_LdapSetting;
			}
			set
			{
				m_LdapSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebDAVSettingNS.WebDAVSetting WebDAVSetting
		{
			get
			{
				return m_WebDAVSetting;
			}
			set
			{
				m_WebDAVSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AirPrintSettingNS.AirPrintSetting AirPrintSetting
		{
			get
			{
				return m_AirPrintSetting;
			}
			set
			{
				m_AirPrintSetting = value;
			}
		}

		/// <summary>
		/// One of the sections named by a short type name; its getter and setter behave the same as
		/// those with fully qualified types.
		/// </summary>
		public HttpSetting HttpSetting
		{
			get
			{
				return m_HttpSetting;
			}
			set
			{
				m_HttpSetting = value;
			}
		}
		public FtpSetting FtpSetting
		{
			get
			{
				return m_FtpSetting;
			}
			set
			{
				m_FtpSetting = value;
			}
		}
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS.CertDeviceSetting CertDeviceSetting
		{
			get
			{
				return m_CertDeviceSetting;
			}
			set
			{
				m_CertDeviceSetting = value;
			}
		}

		public AuthenticationPrintSetting AuthenticationPrintSetting
		{
			get
			{
				return m_AuthenticationPrintSetting;
			}
			set
			{
				m_AuthenticationPrintSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting PrintWithoutAuthSetting
		{
			get
			{
				return m_PrintWithoutAuthSetting;
			}
			set
			{
				m_PrintWithoutAuthSetting = value;
			}
		}

		/// <summary>
		/// Holds a FunctionLimitation under the public-user name; Clone copies it with that
		/// object's Clone like any other section.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.FunctionLimitation PublicUserFunctionLimitationSetting
		{
			get
			{
				return m_PublicUserFunctionLimitationSetting;
			}
			set
			{
				m_PublicUserFunctionLimitationSetting = value;
			}
		}

		public SoundSetting SoundSetting
		{
			get
			{
				return m_SoundSetting;
			}
			set
			{
				m_SoundSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS.OpenAPISetting OpenAPISetting
		{
			get
			{
				return m_OpenAPISetting;
			}
			set
			{
				m_OpenAPISetting = value;
			}
		}

		public DateTimeSetting DateTimeSetting
		{
			get
			{
				return m_DateTimeSetting;
			}
			set
			{
				m_DateTimeSetting = value;
			}
		}

		public SystemAutoResetSetting SystemAutoResetSetting
		{
			get
			{
				return m_SystemAutoResetSetting;
			}
			set
			{
				m_SystemAutoResetSetting = value;
			}
		}

		public ImageLogTransferSetting ImageLogTransferSetting
		{
			get
			{
				return m_ImageLogTransferSetting;
			}
			set
			{
				m_ImageLogTransferSetting = value;
			}
		}

		/// <summary>
		/// A separate section from TcpSocketSetting, with its own type and field, so the two are
		/// cloned and compared independently.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpIpSettingNS.TcpIpSetting TcpIpSetting
		{
			get
			{
				return m_TcpIpSetting;
			}
			set
			{
				m_TcpIpSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetWareSettingNS.NetWareSetting NetWareSetting
		{
			get
			{
				return m_NetWareSetting;
			}
			set
			{
				m_NetWareSetting = value;
			}
		}
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SmbSettingNS.SmbSetting SmbSetting
		{
			get
			{
				return m_SmbSetting;
			}
			set
			{
				m_SmbSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AppleTalkSettingNS.AppleTalkSetting AppleTalkSetting
		{
			get
			{
				return m_AppleTalkSetting;
			}
			set
			{
				m_AppleTalkSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BonjourSettingNS.BonjourSetting BonjourSetting
		{
			get
			{
				return m_BonjourSetting;
			}
			set
			{
				m_BonjourSetting = value;
			}
		}
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS.NetworkFaxSetting NetworkFaxSetting
		{
			get
			{
				return m_NetworkFaxSetting;
			}
			set
			{
				m_NetworkFaxSetting = value;
			}
		}
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS.WebServiceSetting WebServiceSetting
		{
			get
			{
				return m_WebServiceSetting;
			}
			set
			{
				m_WebServiceSetting = value;
			}
		}
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BmlinksSettingNS.BmlinksSetting BmlinksSetting
		{
			get
			{
				return m_BmlinksSetting;
			}
			set
			{
				m_BmlinksSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkDetailSettingNS.NetworkDetailSetting NetworkDetailSetting
		{
			get
			{
				return m_NetworkDetailSetting;
			}
			set
			{
				m_NetworkDetailSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS.WebBrowserSetting WebBrowserSetting
		{
			get
			{
				return m_WebBrowserSetting;
			}
			set
			{
				m_WebBrowserSetting = value;
			}
		}
		/// <summary>
		/// Kept apart from WebBrowserSetting in its own field, so Equals can find one of the two
		/// equal and the other different.
		/// </summary>
		public WebBrowserEnableSetting WebBrowserEnableSetting
		{
			get
			{
				return m_WebBrowserEnableSetting;
			}
			set
			{
				m_WebBrowserEnableSetting = value;
			}
		}
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS.IWSSetting IWSSetting
		{
			get
			{
				return m_IWSSetting;
			}
			set
			{
				m_IWSSetting = value;
			}
		}

		public BalanceShortageWarningDisplaySetting BalanceShortageWarningDisplaySetting
		{
			get
			{
				return m_BalanceShortageWarningDisplaySetting;
			}
			set
			{
				m_BalanceShortageWarningDisplaySetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS.PowerSaveSetting PowerSaveSetting
		{
			get
			{
				return m_PowerSaveSetting;
			}
			set
			{
				m_PowerSaveSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS.PreviewSetting PreviewSetting
		{
			get
			{
				return m_PreviewSetting;
			}
			set
			{
				m_PreviewSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ThinPrintSettingNS.ThinPrintSetting ThinPrintSetting
		{
			get
			{
				return m_ThinPrintSetting;
			}
			set
			{
				m_ThinPrintSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MopriaSettingNS.MopriaSetting MopriaSetting
		{
			get
			{
				return m_MopriaSetting;
			}
			set
			{
				m_MopriaSetting = value;
			}
		}

		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSecuritySettingNS.BrowserSecuritySetting BrowserSecuritySetting
		{
			get
			{
				return m_BrowserSecuritySetting;
			}
			set
			{
				m_BrowserSecuritySetting = value;
			}
		}
		/// <summary>
		/// Last section property; it is also the last one Clone copies and the last one Equals
		/// checks.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InitialBrowserSettingNS.InitialBrowserSetting InitialBrowserSetting
		{
			get
			{
				return m_InitialBrowserSetting;
			}
			set
			{
				m_InitialBrowserSetting = value;
			}
		}
	}
}
