/*
 * Response model for reading a device's remote setup: a Result plus thirty-five optional setting
 * groups, each held as a nested object that is null when absent. It derives from DataModelsBase
 * and converts to and from XML through the base class, with XmlDeserialize casting the base result
 * back to this type. Clone rebuilds the tree by calling each present group's own Clone, so the
 * copy shares no group object with the source. Equals checks Result first and then every group in
 * declaration order. It returns false at the first group that is present on one side only or whose
 * own Equals reports a difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpIpSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetWareSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.TcpSocketSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebDAVSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AirPrintSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SmbSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AppleTalkSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BonjourSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkFaxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BmlinksSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkDetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ThinPrintSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MopriaSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserSecuritySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InitialBrowserSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary>
    /// ResGetRemoteSetupReceive data type.
    /// </summary>
    /// <remarks>ResGetRemoteSetupReceive data type.</remarks>
    public class ResGetRemoteSetup : DataModelsBase
    {
        /// <summary>
        /// Result is the first member that Clone and Equals handle; every other field is a setting
        /// group whose absence is shown by null.
        /// </summary>
        private Result m_Result;
        private TcpIpSetting m_TcpIpSetting;
        private NetWareSetting m_NetWareSetting;
        private TcpSocketSetting m_TcpSocketSetting;
        private LdapSetting m_LdapSetting;
        private WebDAVSetting m_WebDAVSetting;
        /// <summary>
        /// For this group, Clone and Equals reach AirPrintSetting.Clone and AirPrintSetting.Equals,
        /// which handle Enable, Timeout and an optional ScanningSupport child.
        /// </summary>
        private AirPrintSetting m_AirPrintSetting;
        private HttpSetting m_HttpSetting;
        private FtpSetting m_FtpSetting;
        private SmbSetting m_SmbSetting;
        private AppleTalkSetting m_AppleTalkSetting;
        /// <summary>
        /// BonjourSetting carries Enable and BonjourName, so comparing two responses compares both
        /// strings ordinally through BonjourSetting.Equals.
        /// </summary>
        private BonjourSetting m_BonjourSetting;
        private NetworkFaxSetting m_NetworkFaxSetting;
        private WebServiceSetting m_WebServiceSetting;
        private BmlinksSetting m_BmlinksSetting;
        private NetworkDetailSetting m_NetworkDetailSetting;
        private CertificateSetting m_CertificateSetting;
        private CertDeviceSetting m_CertDeviceSetting;
        private AuthenticationPrintSetting m_AuthenticationPrintSetting;
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
        /// <summary>
        /// The field name differs from its type: it holds a FunctionLimitation and is exposed as
        /// PublicUserFunctionLimitationSetting.
        /// </summary>
        private FunctionLimitation m_PublicUserFunctionLimitationSetting;
        private SoundSetting m_SoundSetting;
        private OpenAPISetting m_OpenAPISetting;
        private DateTimeSetting m_DateTimeSetting;
        private SystemAutoResetSetting m_SystemAutoResetSetting;
        private ImageLogTransferSetting m_ImageLogTransferSetting;
        private WebBrowserSetting m_WebBrowserSetting;
        private WebBrowserEnableSetting m_WebBrowserEnableSetting;
        private IWSSetting m_IWSSetting;
        private BalanceShortageWarningDisplaySetting m_BalanceShortageWarningDisplaySetting;
        private PowerSaveSetting m_PowerSaveSetting;
        private PreviewSetting m_PreviewSetting;
        private ThinPrintSetting m_ThinPrintSetting;
        private MopriaSetting m_MopriaSetting;
        private BrowserSecuritySetting m_BrowserSecuritySetting;
        private InitialBrowserSetting m_InitialBrowserSetting;

        /// <summary>
        /// Default constractor of ResGetRemoteSetup class.
        /// </summary>
        /// <remarks>Default constractor of ResGetRemoteSetup class.</remarks>
        public ResGetRemoteSetup()
        {
            /* Initialize member variable */
            m_Result = null;
            // Every group starts absent, and Clone relies on this: a group that is null in the
            // source needs no assignment to stay null in the copy.
            m_TcpIpSetting = null;
            m_NetWareSetting = null;
            m_TcpSocketSetting = null;
            m_LdapSetting = null;
            m_WebDAVSetting = null;
            m_AirPrintSetting = null;
            m_HttpSetting = null;
            m_FtpSetting = null;
            m_SmbSetting = null;
            m_AppleTalkSetting = null;
            m_BonjourSetting = null;
            m_NetworkFaxSetting = null;
            m_WebServiceSetting = null;
            m_BmlinksSetting = null;
            m_NetworkDetailSetting = null;
            m_CertificateSetting = null;
            m_CertDeviceSetting = null;
            m_AuthenticationPrintSetting = null;
            m_PrintWithoutAuthSetting = null;
            m_PublicUserFunctionLimitationSetting = null;
            m_SoundSetting = null;
            m_OpenAPISetting = null;
            m_DateTimeSetting = null;
            m_SystemAutoResetSetting = null;
            m_ImageLogTransferSetting = null;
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
        /// Get the XML document.
        /// </summary>
        /// <remarks>Get the XML document.</remarks>
        /// <returns>XML document string.</returns>
        public string XmlSerialize()
        {
            // Same signature as the inherited method and no override keyword, so this hides that
            // member; a call through a DataModelsBase reference runs the base method directly,
            // with the same outcome.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Set the data model.
        /// </summary>
        /// <remarks>Set the data model.</remarks>
        /// <param name="s">XML document string.</param>
        /// <returns>ResGetRemoteSetup data model.</returns>
        public ResGetRemoteSetup XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException when the base returns an object of another
            // type.
            return (ResGetRemoteSetup)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Generate the copy of an instance.
        /// </summary>
        /// <returns>an instance of ResGetRemoteSetupclass.</returns>
        public ResGetRemoteSetup Clone()
        {
            // Starts from the constructor's all-null state, so each group that is null in the
            // source simply stays null in the copy.
            ResGetRemoteSetup instance = new ResGetRemoteSetup();
            // Each group is cloned only when present, since calling Clone on a null field would
            // throw NullReferenceException.
            if (m_Result != null)
            {
                // Result is cloned like any group, so the copy's Result can be changed without
                // touching the source.
                instance.Result = m_Result.Clone();
            }
            if (m_TcpIpSetting != null)
            {
                instance.TcpIpSetting = m_TcpIpSetting.Clone();
            }
            if (m_NetWareSetting != null)
            {
                instance.NetWareSetting = m_NetWareSetting.Clone();
            }
            if (m_TcpSocketSetting != null)
            {
                instance.TcpSocketSetting = m_TcpSocketSetting.Clone();
            }
            if (m_LdapSetting != null)
            {
                instance.LdapSetting = m_LdapSetting.Clone();
            }
            if (m_WebDAVSetting != null)
            {
                instance.WebDAVSetting = m_WebDAVSetting.Clone();
            }
            // Reaches AirPrintSetting.Clone, which copies the two strings and clones
            // ScanningSupport only when it is set.
            if (m_AirPrintSetting != null)
            {
                instance.AirPrintSetting = m_AirPrintSetting.Clone();
            }
            if (m_HttpSetting != null)
            {
                instance.HttpSetting = m_HttpSetting.Clone();
            }
            if (m_FtpSetting != null)
            {
                instance.FtpSetting = m_FtpSetting.Clone();
            }
            if (m_SmbSetting != null)
            {
                instance.SmbSetting = m_SmbSetting.Clone();
            }
            if (m_AppleTalkSetting != null)
            {
                instance.AppleTalkSetting = m_AppleTalkSetting.Clone();
            }
            if (m_BonjourSetting != null)
            {
                // BonjourSetting.Clone copies Enable and BonjourName into a new object.
                instance.BonjourSetting = m_BonjourSetting.Clone();
            }
            if (m_NetworkFaxSetting != null)
            {
                instance.NetworkFaxSetting = m_NetworkFaxSetting.Clone();
            }
            if (m_WebServiceSetting != null)
            {
                instance.WebServiceSetting = m_WebServiceSetting.Clone();
            }
            if (m_BmlinksSetting != null)
            {
                instance.BmlinksSetting = m_BmlinksSetting.Clone();
            }
            if (m_NetworkDetailSetting != null)
            {
                instance.NetworkDetailSetting = m_NetworkDetailSetting.Clone();
            }
            if (m_CertificateSetting != null)
            {
                instance.CertificateSetting = m_CertificateSetting.Clone();
            }
            if (m_CertDeviceSetting != null)
            {
                instance.CertDeviceSetting = m_CertDeviceSetting.Clone();
            }
            if (m_AuthenticationPrintSetting != null)
            {
                instance.AuthenticationPrintSetting = m_AuthenticationPrintSetting.Clone();
            }
            if (m_PrintWithoutAuthSetting != null)
            {
                instance.PrintWithoutAuthSetting = m_PrintWithoutAuthSetting.Clone();
            }
            if (m_PublicUserFunctionLimitationSetting != null)
            {
                // The clone of the FunctionLimitation group is assigned through the
                // PublicUserFunctionLimitationSetting property, which stores it unchanged.
                instance.PublicUserFunctionLimitationSetting = m_PublicUserFunctionLimitationSetting.Clone();
            }
            if (m_SoundSetting != null)
            {
                instance.SoundSetting = m_SoundSetting.Clone();
            }
            if (m_OpenAPISetting != null)
            {
                instance.OpenAPISetting = m_OpenAPISetting.Clone();
            }
            if (m_DateTimeSetting != null)
            {
                instance.DateTimeSetting = m_DateTimeSetting.Clone();
            }
            if (m_SystemAutoResetSetting != null)
            {
                instance.SystemAutoResetSetting = m_SystemAutoResetSetting.Clone();
            }
            if (m_ImageLogTransferSetting != null)
            {
                instance.ImageLogTransferSetting = m_ImageLogTransferSetting.Clone();
            }
            if (m_WebBrowserSetting != null)
            {
                // WebBrowserSetting and WebBrowserEnableSetting are cloned separately, so each
                // keeps its own null or non-null state in the copy.
                instance.WebBrowserSetting = m_WebBrowserSetting.Clone();
            }
            if (m_WebBrowserEnableSetting != null)
            {
                instance.WebBrowserEnableSetting = m_WebBrowserEnableSetting.Clone();
            }
            if (m_IWSSetting != null)
            {
                instance.IWSSetting = m_IWSSetting.Clone();
            }
            if (m_BalanceShortageWarningDisplaySetting != null)
            {
                instance.BalanceShortageWarningDisplaySetting = m_BalanceShortageWarningDisplaySetting.Clone();
            }
            if (m_PowerSaveSetting != null)
            {
                instance.PowerSaveSetting = m_PowerSaveSetting.Clone();
            }
            if (m_PreviewSetting != null)
            {
                instance.PreviewSetting = m_PreviewSetting.Clone();
            }
            if (m_ThinPrintSetting != null)
            {
                instance.ThinPrintSetting = m_ThinPrintSetting.Clone();
            }
            if (m_MopriaSetting != null)
            {
                instance.MopriaSetting = m_MopriaSetting.Clone();
            }
            if (m_BrowserSecuritySetting != null)
            {
                instance.BrowserSecuritySetting = m_BrowserSecuritySetting.Clone();
            }
            if (m_InitialBrowserSetting != null)
            {
                instance.InitialBrowserSetting = m_InitialBrowserSetting.Clone();
            }

            // Every present group has been duplicated through its own Clone, so how deep the copy
            // goes below each group is decided by that type's method.
            return instance;
        }

        /// <summary>
        /// Compare with a object.
        /// </summary>
        /// <remarks>Compare to the object, and return true if it is same contents.</remarks>
        /// <returns>Compare value</returns>
        public bool Equals(ResGetRemoteSetup obj)
        {
            // Casting to Object forces a reference null check that bypasses any == operator. This
            // method overloads rather than overrides object.Equals, so == and hash-based
            // collections keep reference identity.
            if ((Object)obj == null)
            {
                return false;
            }

            /* Compare Result */
            if ((m_Result == null && obj.Result != null)
              || (m_Result != null && obj.Result == null))
            {
                // Exactly one side has a Result, so the responses differ and no setting group is
                // examined.
                return false;
            }
            // Both-null skips this block, so two responses without a Result go on to the groups.
            if (m_Result != null && obj.Result != null)
            {
                // Called on the argument's Result with this instance's Result as the parameter;
                // every group below uses the same direction, so a nested Equals that is not
                // symmetric can give a different answer when the two responses are swapped.
                if (!obj.Result.Equals(m_Result))
                {
                    return false;
                }
            }
            /* Compare TcpIpSetting */
            if ((m_TcpIpSetting == null && obj.TcpIpSetting != null)
              || (m_TcpIpSetting != null && obj.TcpIpSetting == null))
            {
                // Example: this response has TcpIpSetting set and obj has none; the second clause
                // is true, so false comes back before NetWareSetting is looked at.
                return false;
            }
            // From here each group repeats two steps: a presence mismatch returns false, then
            // groups present on both sides go to their own Equals.
            if (m_TcpIpSetting != null && obj.TcpIpSetting != null)
            {
                if (!obj.TcpIpSetting.Equals(m_TcpIpSetting))
                {
                    return false;
                }
            }
            /* Compare NetWareSetting */
            if ((m_NetWareSetting == null && obj.NetWareSetting != null)
              || (m_NetWareSetting != null && obj.NetWareSetting == null))
            {
                return false;
            }
            if (m_NetWareSetting != null && obj.NetWareSetting != null)
            {
                if (!obj.NetWareSetting.Equals(m_NetWareSetting))
                {
                    return false;
                }
            }
            /* Compare TcpSocketSetting */
            if ((m_TcpSocketSetting == null && obj.TcpSocketSetting != null)
              || (m_TcpSocketSetting != null && obj.TcpSocketSetting == null))
            {
                return false;
            }
            if (m_TcpSocketSetting != null && obj.TcpSocketSetting != null)
            {
                if (!obj.TcpSocketSetting.Equals(m_TcpSocketSetting))
                {
                    return false;
                }
            }
            /* Compare LdapSetting */
            if ((m_LdapSetting == null && obj.LdapSetting != null)
              || (m_LdapSetting != null && obj.LdapSetting == null))
            {
                return false;
            }
            if (m_LdapSetting != null && obj.LdapSetting != null)
            {
                if (!obj.LdapSetting.Equals(m_LdapSetting))
                {
                    return false;
                }
            }
            /* Compare WebDAVSetting */
            if ((m_WebDAVSetting == null && obj.WebDAVSetting != null)
              || (m_WebDAVSetting != null && obj.WebDAVSetting == null))
            {
                return false;
            }
            if (m_WebDAVSetting != null && obj.WebDAVSetting != null)
            {
                if (!obj.WebDAVSetting.Equals(m_WebDAVSetting))
                {
                    return false;
                }
            }
            /* Compare AirPrintSetting */
            if ((m_AirPrintSetting == null && obj.AirPrintSetting != null)
              || (m_AirPrintSetting != null && obj.AirPrintSetting == null))
            {
                return false;
            }
            if (m_AirPrintSetting != null && obj.AirPrintSetting != null)
            {
                // Both sides are non-null here, so AirPrintSetting.Equals goes straight to
                // comparing Enable, Timeout and ScanningSupport.
                if (!obj.AirPrintSetting.Equals(m_AirPrintSetting))
                {
                    return false;
                }
            }
            /* Compare HttpSetting */
            if ((m_HttpSetting == null && obj.HttpSetting != null)
              || (m_HttpSetting != null && obj.HttpSetting == null))
            {
                return false;
            }
            if (m_HttpSetting != null && obj.HttpSetting != null)
            {
                if (!obj.HttpSetting.Equals(m_HttpSetting))
                {
                    return false;
                }
            }
            /* Compare FtpSetting */
            if ((m_FtpSetting == null && obj.FtpSetting != null)
              || (m_FtpSetting != null && obj.FtpSetting == null))
            {
                return false;
            }
            if (m_FtpSetting != null && obj.FtpSetting != null)
            {
                if (!obj.FtpSetting.Equals(m_FtpSetting))
                {
                    return false;
                }
            }
            /* Compare SmbSetting */
            if ((m_SmbSetting == null && obj.SmbSetting != null)
              || (m_SmbSetting != null && obj.SmbSetting == null))
            {
                return false;
            }
            if (m_SmbSetting != null && obj.SmbSetting != null)
            {
                if (!obj.SmbSetting.Equals(m_SmbSetting))
                {
                    return false;
                }
            }
            /* Compare AppleTalkSetting */
            if ((m_AppleTalkSetting == null && obj.AppleTalkSetting != null)
              || (m_AppleTalkSetting != null && obj.AppleTalkSetting == null))
            {
                return false;
            }
            if (m_AppleTalkSetting != null && obj.AppleTalkSetting != null)
            {
                if (!obj.AppleTalkSetting.Equals(m_AppleTalkSetting))
                {
                    return false;
                }
            }
            /* Compare BonjourSetting */
            if ((m_BonjourSetting == null && obj.BonjourSetting != null)
              || (m_BonjourSetting != null && obj.BonjourSetting == null))
            {
                return false;
            }
            if (m_BonjourSetting != null && obj.BonjourSetting != null)
            {
                // BonjourSetting.Equals compares Enable and then BonjourName with ordinal string
                // equality, so a name differing only in letter case makes the whole response
                // unequal.
                if (!obj.BonjourSetting.Equals(m_BonjourSetting))
                {
                    return false;
                }
            }
            /* Compare NetworkFaxSetting */
            if ((m_NetworkFaxSetting == null && obj.NetworkFaxSetting != null)
              || (m_NetworkFaxSetting != null && obj.NetworkFaxSetting == null))
            {
                return false;
            }
            if (m_NetworkFaxSetting != null && obj.NetworkFaxSetting != null)
            {
                if (!obj.NetworkFaxSetting.Equals(m_NetworkFaxSetting))
                {
                    return false;
                }
            }
            /* Compare WebServiceSetting */
            if ((m_WebServiceSetting == null && obj.WebServiceSetting != null)
              || (m_WebServiceSetting != null && obj.WebServiceSetting == null))
            {
                return false;
            }
            if (m_WebServiceSetting != null && obj.WebServiceSetting != null)
            {
                if (!obj.WebServiceSetting.Equals(m_WebServiceSetting))
                {
                    return false;
                }
            }
            /* Compare BmlinksSetting */
            if ((m_BmlinksSetting == null && obj.BmlinksSetting != null)
              || (m_BmlinksSetting != null && obj.BmlinksSetting == null))
            {
                return false;
            }
            if (m_BmlinksSetting != null && obj.BmlinksSetting != null)
            {
                if (!obj.BmlinksSetting.Equals(m_BmlinksSetting))
                {
                    return false;
                }
            }
            /* Compare NetworkDetailSetting */
            if ((m_NetworkDetailSetting == null && obj.NetworkDetailSetting != null)
              || (m_NetworkDetailSetting != null && obj.NetworkDetailSetting == null))
            {
                return false;
            }
            if (m_NetworkDetailSetting != null && obj.NetworkDetailSetting != null)
            {
                if (!obj.NetworkDetailSetting.Equals(m_NetworkDetailSetting))
                {
                    return false;
                }
            }
            /* Compare CertificateSetting */
            if ((m_CertificateSetting == null && obj.CertificateSetting != null)
              || (m_CertificateSetting != null && obj.CertificateSetting == null))
            {
                return false;
            }
            if (m_CertificateSetting != null && obj.CertificateSetting != null)
            {
                if (!obj.CertificateSetting.Equals(m_CertificateSetting))
                {
                    return false;
                }
            }
            /* Compare CertDeviceSetting */
            if ((m_CertDeviceSetting == null && obj.CertDeviceSetting != null)
              || (m_CertDeviceSetting != null && obj.CertDeviceSetting == null))
            {
                return false;
            }
            if (m_CertDeviceSetting != null && obj.CertDeviceSetting != null)
            {
                if (!obj.CertDeviceSetting.Equals(m_CertDeviceSetting))
                {
                    return false;
                }
            }
            /* Compare AuthenticationPrintSetting */
            if ((m_AuthenticationPrintSetting == null && obj.AuthenticationPrintSetting != null)
              || (m_AuthenticationPrintSetting != null && obj.AuthenticationPrintSetting == null))
            {
                return false;
            }
            if (m_AuthenticationPrintSetting != null && obj.AuthenticationPrintSetting != null)
            {
                if (!obj.AuthenticationPrintSetting.Equals(m_AuthenticationPrintSetting))
                {
                    return false;
                }
            }
            /* Compare PrintWithoutAuthSetting */
            if ((m_PrintWithoutAuthSetting == null && obj.PrintWithoutAuthSetting != null)
              || (m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting == null))
            {
                return false;
            }
            if (m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting != null)
            {
                if (!obj.PrintWithoutAuthSetting.Equals(m_PrintWithoutAuthSetting))
                {
                    return false;
                }
            }
            /* Compare PublicUserFunctionLimitationSetting */
            if ((m_PublicUserFunctionLimitationSetting == null && obj.PublicUserFunctionLimitationSetting != null)
              || (m_PublicUserFunctionLimitationSetting != null && obj.PublicUserFunctionLimitationSetting == null))
            {
                return false;
            }
            if (m_PublicUserFunctionLimitationSetting != null && obj.PublicUserFunctionLimitationSetting != null)
            {
                // Compares the FunctionLimitation groups held under the
                // PublicUserFunctionLimitationSetting name.
                if (!obj.PublicUserFunctionLimitationSetting.Equals(m_PublicUserFunctionLimitationSetting))
                {
                    return false;
                }
            }
            /* Compare SoundSetting */
            if ((m_SoundSetting == null && obj.SoundSetting != null)
              || (m_SoundSetting != null && obj.SoundSetting == null))
            {
                return false;
            }
            if (m_SoundSetting != null && obj.SoundSetting != null)
            {
                if (!obj.SoundSetting.Equals(m_SoundSetting))
                {
                    return false;
                }
            }
            /* Compare OpenAPISetting */
            if ((m_OpenAPISetting == null && obj.OpenAPISetting != null)
              || (m_OpenAPISetting != null && obj.OpenAPISetting == null))
            {
                return false;
            }
            if (m_OpenAPISetting != null && obj.OpenAPISetting != null)
            {
                if (!obj.OpenAPISetting.Equals(m_OpenAPISetting))
                {
                    return false;
                }
            }
            /* Compare DateTimeSetting */
            if ((m_DateTimeSetting == null && obj.DateTimeSetting != null)
              || (m_DateTimeSetting != null && obj.DateTimeSetting == null))
            {
                return false;
            }
            if (m_DateTimeSetting != null && obj.DateTimeSetting != null)
            {
                if (!obj.DateTimeSetting.Equals(m_DateTimeSetting))
                {
                    return false;
                }
            }
            /* Compare SystemAutoResetSetting */
            if ((m_SystemAutoResetSetting == null && obj.SystemAutoResetSetting != null)
              || (m_SystemAutoResetSetting != null && obj.SystemAutoResetSetting == null))
            {
                return false;
            }
            if (m_SystemAutoResetSetting != null && obj.SystemAutoResetSetting != null)
            {
                if (!obj.SystemAutoResetSetting.Equals(m_SystemAutoResetSetting))
                {
                    return false;
                }
            }
            /* Compare ImageLogTransferSetting */
            if ((m_ImageLogTransferSetting == null && obj.ImageLogTransferSetting != null)
              || (m_ImageLogTransferSetting != null && obj.ImageLogTransferSetting == null))
            {
                return false;
            }
            if (m_ImageLogTransferSetting != null && obj.ImageLogTransferSetting != null)
            {
                if (!obj.ImageLogTransferSetting.Equals(m_ImageLogTransferSetting))
                {
                    return false;
                }
            }
            /* Compare WebBrowserSetting */
            if ((m_WebBrowserSetting == null && obj.WebBrowserSetting != null)
              || (m_WebBrowserSetting != null && obj.WebBrowserSetting == null))
            {
                return false;
            }
            if (m_WebBrowserSetting != null && obj.WebBrowserSetting != null)
            {
                if (!obj.WebBrowserSetting.Equals(m_WebBrowserSetting))
                {
                    return false;
                }
            }
            /* Compare WebBrowserEnableSetting */
            if ((m_WebBrowserEnableSetting == null && obj.WebBrowserEnableSetting != null)
              || (m_WebBrowserEnableSetting != null && obj.WebBrowserEnableSetting == null))
            {
                return false;
            }
            if (m_WebBrowserEnableSetting != null && obj.WebBrowserEnableSetting != null)
            {
                if (!obj.WebBrowserEnableSetting.Equals(m_WebBrowserEnableSetting))
                {
                    return false;
                }
            }
            /* Compare IWSSetting */
            if ((m_IWSSetting == null && obj.IWSSetting != null)
              || (m_IWSSetting != null && obj.IWSSetting == null))
            {
                return false;
            }
            if (m_IWSSetting != null && obj.IWSSetting != null)
            {
                if (!obj.IWSSetting.Equals(m_IWSSetting))
                {
                    return false;
                }
            }
            /* Compare BalanceShortageWarningDisplaySetting */
            if ((m_BalanceShortageWarningDisplaySetting == null && obj.BalanceShortageWarningDisplaySetting != null)
              || (m_BalanceShortageWarningDisplaySetting != null && obj.BalanceShortageWarningDisplaySetting == null))
            {
                return false;
            }
            if (m_BalanceShortageWarningDisplaySetting != null && obj.BalanceShortageWarningDisplaySetting != null)
            {
                if (!obj.BalanceShortageWarningDisplaySetting.Equals(m_BalanceShortageWarningDisplaySetting))
                {
                    return false;
                }
            }
            /* Compare PowerSaveSetting */
            if ((m_PowerSaveSetting == null && obj.PowerSaveSetting != null)
              || (m_PowerSaveSetting != null && obj.PowerSaveSetting == null))
            {
                return false;
            }
            if (m_PowerSaveSetting != null && obj.PowerSaveSetting != null)
            {
                if (!obj.PowerSaveSetting.Equals(m_PowerSaveSetting))
                {
                    return false;
                }
            }
            /* Compare PreviewSetting */
            if ((m_PreviewSetting == null && obj.PreviewSetting != null)
              || (m_PreviewSetting != null && obj.PreviewSetting == null))
            {
                return false;
            }
            if (m_PreviewSetting != null && obj.PreviewSetting != null)
            {
                if (!obj.PreviewSetting.Equals(m_PreviewSetting))
                {
                    return false;
                }
            }
            /* Compare ThinPrintSetting */
            if ((m_ThinPrintSetting == null && obj.ThinPrintSetting != null)
              || (m_ThinPrintSetting != null && obj.ThinPrintSetting == null))
            {
                return false;
            }
            if (m_ThinPrintSetting != null && obj.ThinPrintSetting != null)
            {
                if (!obj.ThinPrintSetting.Equals(m_ThinPrintSetting))
                {
                    return false;
                }
            }
            /* Compare MopriaSetting */
            if ((m_MopriaSetting == null && obj.MopriaSetting != null)
              || (m_MopriaSetting != null && obj.MopriaSetting == null))
            {
                return false;
            }
            if (m_MopriaSetting != null && obj.MopriaSetting != null)
            {
                if (!obj.MopriaSetting.Equals(m_MopriaSetting))
                {
                    return false;
                }
            }
            /* Compare BrowserSecuritySetting */
            if ((m_BrowserSecuritySetting == null && obj.BrowserSecuritySetting != null)
              || (m_BrowserSecuritySetting != null && obj.BrowserSecuritySetting == null))
            {
                return false;
            }
            if (m_BrowserSecuritySetting != null && obj.BrowserSecuritySetting != null)
            {
                if (!obj.BrowserSecuritySetting.Equals(m_BrowserSecuritySetting))
                {
                    return false;
                }
            }
            /* Compare InitialBrowserSetting */
            if ((m_InitialBrowserSetting == null && obj.InitialBrowserSetting != null)
              || (m_InitialBrowserSetting != null && obj.InitialBrowserSetting == null))
            {
                return false;
            }
            if (m_InitialBrowserSetting != null && obj.InitialBrowserSetting != null)
            {
                if (!obj.InitialBrowserSetting.Equals(m_InitialBrowserSetting))
                {
                    return false;
                }
            }
            // Reached only when Result and all thirty-five groups match pairwise, each pair being
            // both null or equal by the group's Equals.
            return true;
        }
        
        /// <summary>
        /// Get a Result.
        /// </summary>
        public Result Result
        {
            // Returns the stored Result itself, not a copy, so changes made through it alter this
            // response; Equals checks Result before any setting group.
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }

        /// <summary>
        /// Get a TcpIpSetting.
        /// </summary>
        public TcpIpSetting TcpIpSetting
        {
            // The setter keeps the caller's reference; assign a Clone when the source object will
            // change later and this response should not.
            get
            {
                return m_TcpIpSetting;
            }
            set
            {
                m_TcpIpSetting = value;
            }
        }

        /// <summary>
        /// Get a NetWareSetting.
        /// </summary>
        public NetWareSetting NetWareSetting
        {
            // Null means the group is absent; Clone and Equals both accept that state rather than
            // treating it as an error.
            get
            {
                return m_NetWareSetting;
            }
            set
            {
                m_NetWareSetting = value;
            }
        }

        /// <summary>
        /// Get a TcpSocketSetting.
        /// </summary>
        public TcpSocketSetting TcpSocketSetting
        {
            // Its place in the comparison order decides only which mismatch stops Equals first,
            // never whether two responses are equal.
            get
            {
                return m_TcpSocketSetting;
            }
            set
            {
                m_TcpSocketSetting = value;
            }
        }

        /// <summary>
        /// Get a LdapSetting.
        /// </summary>
        public LdapSetting LdapSetting
        {
            // Getter and setter read and write the field directly, with no validation or change
            // notification.
            get
            {
                return m_LdapSetting;
            }
            set
            {
                m_LdapSetting = value;
            }
        }

        /// <summary>
        /// Get a WebDAVSetting.
        /// </summary>
        public WebDAVSetting WebDAVSetting
        {
            // Assigning null removes the group: a later Clone leaves it null, and Equals then
            // requires the other side to lack it too.
            get
            {
                return m_WebDAVSetting;
            }
            set
            {
                m_WebDAVSetting = value;
            }
        }

        /// <summary>
        /// Get a AirPrintSetting.
        /// </summary>
        public AirPrintSetting AirPrintSetting
        {
            // Holds an AirPrintSetting whose Timeout is plain text; this class does not interpret
            // any of its values.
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
        /// Get a HttpSetting.
        /// </summary>
        public HttpSetting HttpSetting
        {
            // Clone reaches HttpSetting.Clone; how deep that copy goes is decided by that type.
            get
            {
                return m_HttpSetting;
            }
            set
            {
                m_HttpSetting = value;
            }
        }

        /// <summary>
        /// Get a FtpSetting.
        /// </summary>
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

        /// <summary>
        /// Get a SmbSetting.
        /// </summary>
        public SmbSetting SmbSetting
        {
            // Like every group, it is stored by reference: reading it and editing the result
            // changes this response in place.
            get
            {
                return m_SmbSetting;
            }
            set
            {
                m_SmbSetting = value;
            }
        }

        /// <summary>
        /// Get a AppleTalkSetting.
        /// </summary>
        public AppleTalkSetting AppleTalkSetting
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

        /// <summary>
        /// Get a BonjourSetting.
        /// </summary>
        public BonjourSetting BonjourSetting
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

        /// <summary>
        /// Get a NetworkFaxSetting.
        /// </summary>
        public NetworkFaxSetting NetworkFaxSetting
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
        
        /// <summary>
        /// Get a WebServiceSetting.
        /// </summary>
        public WebServiceSetting WebServiceSetting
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

        /// <summary>
        /// Get a BmlinksSetting.
        /// </summary>
        public BmlinksSetting BmlinksSetting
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

        /// <summary>
        /// Get a NetworkDetailSetting.
        /// </summary>
        public NetworkDetailSetting NetworkDetailSetting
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

        /// <summary>
        /// Get a CertificateSetting.
        /// </summary>
        public CertificateSetting CertificateSetting
        {
            get
            {
                return m_CertificateSetting;
            }
            set
            {
                m_CertificateSetting = value;
            }
        }

        /// <summary>
        /// Get a CertDeviceSetting.
        /// </summary>
        public CertDeviceSetting CertDeviceSetting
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

        /// <summary>
        /// Get a AuthenticationPrintSetting.
        /// </summary>
        public AuthenticationPrintSetting AuthenticationPrintSetting
        {
            // Compared after CertDeviceSetting and before PrintWithoutAuthSetting; the two print
            // groups are separate members, each compared only with its counterpart.
            get
            {
                return m_AuthenticationPrintSetting;
            }
            set
            {
                m_AuthenticationPrintSetting = value;
            }
        }

        /// <summary>
        /// Get a PrintWithoutAuthSetting.
        /// </summary>
        public PrintWithoutAuthSetting PrintWithoutAuthSetting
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
        /// Get a PublicUserFunctionLimitationSetting.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS.FunctionLimitation PublicUserFunctionLimitationSetting
        {
            // Declared with the fully qualified FunctionLimitation type, the same type as the
            // backing field, so the property and field cannot resolve to different types.
            get
            {
                return m_PublicUserFunctionLimitationSetting;
            }
            set
            {
                m_PublicUserFunctionLimitationSetting = value;
            }
        }
        
        /// <summary>
        /// Get a SoundSetting.
        /// </summary>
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

        /// <summary>
        /// Get a OpenAPISetting.
        /// </summary>
        public OpenAPISetting OpenAPISetting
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

        /// <summary>
        /// Get a DateTimeSetting.
        /// </summary>
        public DateTimeSetting DateTimeSetting
        {
            // Stored as an object reference; any time values inside are whatever that type holds,
            // with no conversion here.
            get
            {
                return m_DateTimeSetting;
            }
            set
            {
                m_DateTimeSetting = value;
            }
        }

        /// <summary>
        /// Get a SystemAutoResetSetting.
        /// </summary>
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

        /// <summary>
        /// Get a ImageLogTransferSetting.
        /// </summary>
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
        /// Get a WebBrowserSetting.
        /// </summary>
        public WebBrowserSetting WebBrowserSetting
        {
            // Separate from WebBrowserEnableSetting; Clone and Equals handle the two
            // independently, so one can be set while the other is null.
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
        /// Get a WebBrowserEnableSetting.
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

        /// <summary>
        /// Get a IWSSetting.
        /// </summary>
        public IWSSetting IWSSetting
        {
            // The getter returns the live object; callers who need a snapshot should clone the
            // whole response or the group.
            get
            {
                return m_IWSSetting;
            }
            set
            {
                m_IWSSetting = value;
            }
        }

        /// <summary>
        /// Get a BalanceShortageWarningDisplaySetting.
        /// </summary>
        public BalanceShortageWarningDisplaySetting BalanceShortageWarningDisplaySetting
        {
            // Compared through its own Equals like every other group; a null here and a non-null
            // group in the other response give false.
            get
            {
                return m_BalanceShortageWarningDisplaySetting;
            }
            set
            {
                m_BalanceShortageWarningDisplaySetting = value;
            }
        }

        /// <summary>
        /// Get a PowerSaveSetting.
        /// </summary>
        public PowerSaveSetting PowerSaveSetting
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

        /// <summary>
        /// Get a PreviewSetting.
        /// </summary>
        public PreviewSetting PreviewSetting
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

        /// <summary>
        /// Get a ThinPrintSetting.
        /// </summary>
        public ThinPrintSetting ThinPrintSetting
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

        /// <summary>
        /// Get a MopriaSetting.
        /// </summary>
        public MopriaSetting MopriaSetting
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

        /// <summary>
        /// Get a BrowserSecuritySetting.
        /// </summary>
        public BrowserSecuritySetting BrowserSecuritySetting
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
        /// Get a InitialBrowserSetting.
        /// </summary>
        public InitialBrowserSetting InitialBrowserSetting
        {
            // Last group in both Clone and Equals. A new group must be added to the constructor,
            // Clone and Equals together, or Clone will leave it null and Equals will ignore it.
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
