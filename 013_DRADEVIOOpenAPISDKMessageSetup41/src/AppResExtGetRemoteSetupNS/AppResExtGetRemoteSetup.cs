/*
 * Holds 36 optional sub-objects: one version block, one result block and 34 further blocks. Each
 * is kept as a reference that starts out null and is read and written through a plain property. An
 * instance is built empty, then filled through the setters or restored by XmlDeserialize, and it
 * is turned back into text by XmlSerialize; both XML methods hand the work to DataModelsBase.
 * Clone and Equals walk the same 36 members in the same order and treat a null member as absent.
 * Clone copies only the members that are present, and Equals requires each member to be absent on
 * both sides or present and equal on both. Nothing is shared between two instances unless a caller
 * passes the same object to the setters of both.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AirPrintSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AppleTalkSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BmlinksSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BonjourSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BrowserSecuritySettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InitialBrowserSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LdapSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MopriaSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetWareSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkDetailSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkFaxSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PowerSaveSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SmbSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.TcpIpSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.TcpSocketSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ThinPrintSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebDAVSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebServiceSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// Interface Class of AppResExtGetRemoteSetup   <BR/>
    /// </summary>
    public class AppResExtGetRemoteSetup : DataModelsBase
    {
        /// <summary>
        /// Starts every one of the 36 members at null, meaning absent. Reference fields would
        /// already be null by default, so the result is an empty holder. Clone relies on this: it
        /// creates a fresh instance and fills only the members the source has, so all the others
        /// stay at these nulls.
        /// </summary>
        public AppResExtGetRemoteSetup()
        {
            m_FunctionVersion = null;
            m_Result = null;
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
        /// Serialize function   <BR/>
        /// </summary>
        /// <returns>Xml string </returns>
        public string XmlSerialize()
        {
            // Hands serialization straight to DataModelsBase with no extra step, so the text
            // produced is exactly what the base produces for this object. Members left null are
            // handled however the base treats null references.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize function  <BR/>
        /// </summary>
        /// <param name="s">xml string </param>
        /// <returns>Restored object </returns>
        public AppResExtGetRemoteSetup XmlDeserialize(string s)
        {
            // Passes the text to DataModelsBase and casts what comes back. This is a plain
            // reference cast: a null result passes through as null, and an object of any other
            // type raises InvalidCastException instead of being returned. Callers should take the
            // return value as the restored object.
            return (AppResExtGetRemoteSetup) base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone this object   <BR/>
        /// </summary>
        /// <returns> cloned object </returns>
        public AppResExtGetRemoteSetup Clone()
        {
            // Starts from the all-null instance the constructor builds. Each guarded block below
            // fills one member, so any member that is null on this object stays null in the copy.
            AppResExtGetRemoteSetup c = new AppResExtGetRemoteSetup();
            // Each member is copied with its own type's Clone rather than by assigning the
            // reference, so the copy and the original hold distinct member objects. How deep each
            // member copy goes is decided by that type's Clone. The null guard is needed because
            // calling Clone on a null member would throw NullReferenceException.
            if (null != m_FunctionVersion)
            {
                c.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (null != m_Result)
            {
                // Result is copied like the other members, so the clone keeps the source's result
                // data as well as its settings.
                c.Result = m_Result.Clone();
            }
            if (null != m_TcpIpSetting)
            {
                c.TcpIpSetting = m_TcpIpSetting.Clone();
            }
            if (null != m_NetWareSetting)
            {
                c.NetWareSetting = m_NetWareSetting.Clone();
            }
            if (null != m_TcpSocketSetting)
            {
                c.TcpSocketSetting = m_TcpSocketSetting.Clone();
            }
            if (null != m_LdapSetting)
            {
                c.LdapSetting = m_LdapSetting.Clone();
            }
            if (null != m_WebDAVSetting)
            {
                c.WebDAVSetting = m_WebDAVSetting.Clone();
            }
            if (null != m_AirPrintSetting)
            {
                c.AirPrintSetting = m_AirPrintSetting.Clone();
            }
            // Writes through the copy's property setter. Each setter only stores the field, so
            // this has the same effect as assigning the copy's field directly.
            if (null != m_HttpSetting)
            {
                c.HttpSetting = m_HttpSetting.Clone();
            }
            if (null != m_FtpSetting)
            {
                c.FtpSetting = m_FtpSetting.Clone();
            }
            if (null != m_SmbSetting)
            {
                c.SmbSetting = m_SmbSetting.Clone();
            }
            if (null != m_AppleTalkSetting)
            {
                c.AppleTalkSetting = m_AppleTalkSetting.Clone();
            }
            if (null != m_BonjourSetting)
            {
                c.BonjourSetting = m_BonjourSetting.Clone();
            }
            if (null != m_NetworkFaxSetting)
            {
                c.NetworkFaxSetting = m_NetworkFaxSetting.Clone();
            }
            if (null != m_WebServiceSetting)
            {
                c.WebServiceSetting = m_WebServiceSetting.Clone();
            }
            if (null != m_BmlinksSetting)
            {
                c.BmlinksSetting = m_BmlinksSetting.Clone();
            }
            if (null != m_NetworkDetailSetting)
            {
                c.NetworkDetailSetting = m_NetworkDetailSetting.Clone();
            }
            if (null != m_CertificateSetting)
            {
                c.CertificateSetting = m_CertificateSetting.Clone();
            }
            if (null != m_CertDeviceSetting)
            {
                c.CertDeviceSetting = m_CertDeviceSetting.Clone();
            }
            if (null != m_AuthenticationPrintSetting)
            {
                c.AuthenticationPrintSetting = m_AuthenticationPrintSetting.Clone();
            }
            if (null != m_PrintWithoutAuthSetting)
            {
                c.PrintWithoutAuthSetting = m_PrintWithoutAuthSetting.Clone();
            }
            if (null != m_PublicUserFunctionLimitationSetting)
            {
                // Copied through the FunctionLimitation type's Clone. This is the one member whose
                // type name differs from its property name.
                c.PublicUserFunctionLimitationSetting = m_PublicUserFunctionLimitationSetting.Clone();
            }
            if (null != m_SoundSetting)
            {
                c.SoundSetting = m_SoundSetting.Clone();
            }
            if (null != m_OpenAPISetting)
            {
                c.OpenAPISetting = m_OpenAPISetting.Clone();
            }
            if (null != m_DateTimeSetting)
            {
                c.DateTimeSetting = m_DateTimeSetting.Clone();
            }
            if (null != m_SystemAutoResetSetting)
            {
                c.SystemAutoResetSetting = m_SystemAutoResetSetting.Clone();
            }
            if (null != m_ImageLogTransferSetting)
            {
                c.ImageLogTransferSetting = m_ImageLogTransferSetting.Clone();
            }
            if (null != m_WebBrowserEnableSetting)
            {
                c.WebBrowserEnableSetting = m_WebBrowserEnableSetting.Clone();
            }
            if (null != m_IWSSetting)
            {
                c.IWSSetting = m_IWSSetting.Clone();
            }
            if (null != m_BalanceShortageWarningDisplaySetting)
            {
                c.BalanceShortageWarningDisplaySetting = m_BalanceShortageWarningDisplaySetting.Clone();
            }
            if (null != m_PowerSaveSetting)
            {
                c.PowerSaveSetting = m_PowerSaveSetting.Clone();
            }
            if (null != m_PreviewSetting)
            {
                c.PreviewSetting = m_PreviewSetting.Clone();
            }
            if (null != m_ThinPrintSetting)
            {
                c.ThinPrintSetting = m_ThinPrintSetting.Clone();
            }
            if (null != m_MopriaSetting)
            {
                c.MopriaSetting = m_MopriaSetting.Clone();
            }
            if (null != m_BrowserSecuritySetting)
            {
                c.BrowserSecuritySetting = m_BrowserSecuritySetting.Clone();
            }
            // This is the last of the 36 guarded copies. A member that has no block here is left
            // null in every clone, whatever the source holds.
            if (null != m_InitialBrowserSetting)
            {
                c.InitialBrowserSetting = m_InitialBrowserSetting.Clone();
            }
            // The copy is independent of this instance at the top level: replacing a member on
            // either object through a setter afterwards does not affect the other.
            return c;
        }

        /// <summary>
        /// Backing fields for the 36 properties below. Each holds a reference that may be null,
        /// meaning the member is absent. They are private, so only this class's constructor, Clone,
        /// Equals and properties touch them.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private TcpIpSetting m_TcpIpSetting;
        private NetWareSetting m_NetWareSetting;
        private TcpSocketSetting m_TcpSocketSetting;
        private LdapSetting m_LdapSetting;
        private WebDAVSetting m_WebDAVSetting;
        private AirPrintSetting m_AirPrintSetting;
        private HttpSetting m_HttpSetting;
        private FtpSetting m_FtpSetting;
        private SmbSetting m_SmbSetting;
        private AppleTalkSetting m_AppleTalkSetting;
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
        /// Typed as FunctionLimitation, from the FunctionLimitationNS namespace imported above,
        /// even though the field and property names end in Setting.
        /// </summary>
        private FunctionLimitation m_PublicUserFunctionLimitationSetting;
        private SoundSetting m_SoundSetting;
        private OpenAPISetting m_OpenAPISetting;
        private DateTimeSetting m_DateTimeSetting;
        private SystemAutoResetSetting m_SystemAutoResetSetting;
        private ImageLogTransferSetting m_ImageLogTransferSetting;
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
        /// Judges whether it is the same as  the message that is received as an argument.<BR/>
        /// </summary>
        /// <param name="obj">AppResExtGetRemoteSetup</param>
        /// <returns>true: This object matches the message received as an argument.</returns>
        public bool Equals(AppResExtGetRemoteSetup obj)
        {
            // A null argument skips every member check and falls through to the final return
            // false. This method takes the concrete type, so it is an overload: a call whose
            // argument is typed as object binds to the Equals(object) inherited from the base or
            // System.Object, not to this one.
            if (null != obj)
            {
                // The pair test returns false when exactly one side has the member. For example,
                // if this object has FunctionVersion set and obj's is null, the first clause is
                // false and the second is true, so the method returns false before anything else
                // is compared.
                if ((null == m_FunctionVersion && null != obj.FunctionVersion) || (null != m_FunctionVersion && null == obj.FunctionVersion))
                {
                    return false;
                }
                else
                {
                    // Reached when both sides are null or both are set. Only the both-set case
                    // needs a value comparison; two nulls count as equal and fall through to the
                    // next member.
                    if (null != m_FunctionVersion && null != obj.FunctionVersion)
                    {
                        // The comparison calls Equals on obj's member and passes this object's
                        // member as the argument. The member type's own Equals therefore decides,
                        // in that direction.
                        if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                        {
                            return false;
                        }
                    }
                }
                // Result takes part in the comparison like the other blocks, so two objects with
                // identical settings but different result data are not equal.
                if ((null == m_Result && null != obj.Result) || (null != m_Result && null == obj.Result))
                {
                    return false;
                }
                else
                {
                    if (null != m_Result && null != obj.Result)
                    {
                        if (!obj.Result.Equals(m_Result))
                        {
                            return false;
                        }
                    }
                }
                // Worked case: with TcpIpSetting null on both sides, neither clause here is true
                // and the inner both-set test is false. Control moves on to NetWareSetting with
                // nothing compared.
                if ((null == m_TcpIpSetting && null != obj.TcpIpSetting) || (null != m_TcpIpSetting && null == obj.TcpIpSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_TcpIpSetting && null != obj.TcpIpSetting)
                    {
                        if (!obj.TcpIpSetting.Equals(m_TcpIpSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_NetWareSetting && null != obj.NetWareSetting) || (null != m_NetWareSetting && null == obj.NetWareSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_NetWareSetting && null != obj.NetWareSetting)
                    {
                        if (!obj.NetWareSetting.Equals(m_NetWareSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_TcpSocketSetting && null != obj.TcpSocketSetting) || (null != m_TcpSocketSetting && null == obj.TcpSocketSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_TcpSocketSetting && null != obj.TcpSocketSetting)
                    {
                        if (!obj.TcpSocketSetting.Equals(m_TcpSocketSetting))
                        {
                            return false;
                        }
                    }
                }
                // Checks run top to bottom and stop at the first mismatch, so members after a
                // difference are never examined. Two objects that match throughout pass all 36
                // blocks.
                if ((null == m_LdapSetting && null != obj.LdapSetting) || (null != m_LdapSetting && null == obj.LdapSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_LdapSetting && null != obj.LdapSetting)
                    {
                        if (!obj.LdapSetting.Equals(m_LdapSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_WebDAVSetting && null != obj.WebDAVSetting) || (null != m_WebDAVSetting && null == obj.WebDAVSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_WebDAVSetting && null != obj.WebDAVSetting)
                    {
                        if (!obj.WebDAVSetting.Equals(m_WebDAVSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_AirPrintSetting && null != obj.AirPrintSetting) || (null != m_AirPrintSetting && null == obj.AirPrintSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_AirPrintSetting && null != obj.AirPrintSetting)
                    {
                        if (!obj.AirPrintSetting.Equals(m_AirPrintSetting))
                        {
                            return false;
                        }
                    }
                }
                // HttpSetting is compared through its own type's Equals, as every member is.
                // Whatever that Equals treats as equal is what this method treats as equal for
                // this member.
                if ((null == m_HttpSetting && null != obj.HttpSetting) || (null != m_HttpSetting && null == obj.HttpSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_HttpSetting && null != obj.HttpSetting)
                    {
                        if (!obj.HttpSetting.Equals(m_HttpSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_FtpSetting && null != obj.FtpSetting) || (null != m_FtpSetting && null == obj.FtpSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_FtpSetting && null != obj.FtpSetting)
                    {
                        if (!obj.FtpSetting.Equals(m_FtpSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_SmbSetting && null != obj.SmbSetting) || (null != m_SmbSetting && null == obj.SmbSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_SmbSetting && null != obj.SmbSetting)
                    {
                        if (!obj.SmbSetting.Equals(m_SmbSetting))
                        {
                            return false;
                        }
                    }
                }
                // If obj is this same instance, every pair test sees matching presence and each
                // member is compared with itself. The result then depends only on each member
                // type's Equals accepting an object as equal to itself.
                if ((null == m_AppleTalkSetting && null != obj.AppleTalkSetting) || (null != m_AppleTalkSetting && null == obj.AppleTalkSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_AppleTalkSetting && null != obj.AppleTalkSetting)
                    {
                        if (!obj.AppleTalkSetting.Equals(m_AppleTalkSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_BonjourSetting && null != obj.BonjourSetting) || (null != m_BonjourSetting && null == obj.BonjourSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_BonjourSetting && null != obj.BonjourSetting)
                    {
                        if (!obj.BonjourSetting.Equals(m_BonjourSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_NetworkFaxSetting && null != obj.NetworkFaxSetting) || (null != m_NetworkFaxSetting && null == obj.NetworkFaxSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_NetworkFaxSetting && null != obj.NetworkFaxSetting)
                    {
                        if (!obj.NetworkFaxSetting.Equals(m_NetworkFaxSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_WebServiceSetting && null != obj.WebServiceSetting) || (null != m_WebServiceSetting && null == obj.WebServiceSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_WebServiceSetting && null != obj.WebServiceSetting)
                    {
                        if (!obj.WebServiceSetting.Equals(m_WebServiceSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_BmlinksSetting && null != obj.BmlinksSetting) || (null != m_BmlinksSetting && null == obj.BmlinksSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_BmlinksSetting && null != obj.BmlinksSetting)
                    {
                        if (!obj.BmlinksSetting.Equals(m_BmlinksSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_NetworkDetailSetting && null != obj.NetworkDetailSetting) || (null != m_NetworkDetailSetting && null == obj.NetworkDetailSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_NetworkDetailSetting && null != obj.NetworkDetailSetting)
                    {
                        if (!obj.NetworkDetailSetting.Equals(m_NetworkDetailSetting))
                        {
                            return false;
                        }
                    }
                }
                // Set and null are different here. A newly constructed CertificateSetting on one
                // side and null on the other fail the presence test and give false, whatever the
                // new object contains.
                if ((null == m_CertificateSetting && null != obj.CertificateSetting) || (null != m_CertificateSetting && null == obj.CertificateSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_CertificateSetting && null != obj.CertificateSetting)
                    {
                        if (!obj.CertificateSetting.Equals(m_CertificateSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_CertDeviceSetting && null != obj.CertDeviceSetting) || (null != m_CertDeviceSetting && null == obj.CertDeviceSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_CertDeviceSetting && null != obj.CertDeviceSetting)
                    {
                        if (!obj.CertDeviceSetting.Equals(m_CertDeviceSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_AuthenticationPrintSetting && null != obj.AuthenticationPrintSetting) || (null != m_AuthenticationPrintSetting && null == obj.AuthenticationPrintSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_AuthenticationPrintSetting && null != obj.AuthenticationPrintSetting)
                    {
                        if (!obj.AuthenticationPrintSetting.Equals(m_AuthenticationPrintSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_PrintWithoutAuthSetting && null != obj.PrintWithoutAuthSetting) || (null != m_PrintWithoutAuthSetting && null == obj.PrintWithoutAuthSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_PrintWithoutAuthSetting && null != obj.PrintWithoutAuthSetting)
                    {
                        if (!obj.PrintWithoutAuthSetting.Equals(m_PrintWithoutAuthSetting))
                        {
                            return false;
                        }
                    }
                }
                // The FunctionLimitation member is checked with the same presence-then-value
                // pattern as the others, through FunctionLimitation's Equals.
                if ((null == m_PublicUserFunctionLimitationSetting && null != obj.PublicUserFunctionLimitationSetting) || (null != m_PublicUserFunctionLimitationSetting && null == obj.PublicUserFunctionLimitationSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_PublicUserFunctionLimitationSetting && null != obj.PublicUserFunctionLimitationSetting)
                    {
                        if (!obj.PublicUserFunctionLimitationSetting.Equals(m_PublicUserFunctionLimitationSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_SoundSetting && null != obj.SoundSetting) || (null != m_SoundSetting && null == obj.SoundSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_SoundSetting && null != obj.SoundSetting)
                    {
                        if (!obj.SoundSetting.Equals(m_SoundSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_OpenAPISetting && null != obj.OpenAPISetting) || (null != m_OpenAPISetting && null == obj.OpenAPISetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_OpenAPISetting && null != obj.OpenAPISetting)
                    {
                        if (!obj.OpenAPISetting.Equals(m_OpenAPISetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_DateTimeSetting && null != obj.DateTimeSetting) || (null != m_DateTimeSetting && null == obj.DateTimeSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_DateTimeSetting && null != obj.DateTimeSetting)
                    {
                        if (!obj.DateTimeSetting.Equals(m_DateTimeSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_SystemAutoResetSetting && null != obj.SystemAutoResetSetting) || (null != m_SystemAutoResetSetting && null == obj.SystemAutoResetSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_SystemAutoResetSetting && null != obj.SystemAutoResetSetting)
                    {
                        if (!obj.SystemAutoResetSetting.Equals(m_SystemAutoResetSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_ImageLogTransferSetting && null != obj.ImageLogTransferSetting) || (null != m_ImageLogTransferSetting && null == obj.ImageLogTransferSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_ImageLogTransferSetting && null != obj.ImageLogTransferSetting)
                    {
                        if (!obj.ImageLogTransferSetting.Equals(m_ImageLogTransferSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_WebBrowserEnableSetting && null != obj.WebBrowserEnableSetting) || (null != m_WebBrowserEnableSetting && null == obj.WebBrowserEnableSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_WebBrowserEnableSetting && null != obj.WebBrowserEnableSetting)
                    {
                        if (!obj.WebBrowserEnableSetting.Equals(m_WebBrowserEnableSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_IWSSetting && null != obj.IWSSetting) || (null != m_IWSSetting && null == obj.IWSSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_IWSSetting && null != obj.IWSSetting)
                    {
                        if (!obj.IWSSetting.Equals(m_IWSSetting))
                        {
                            return false;
                        }
                    }
                }
                // Every block has the same shape. A member that has no block here is ignored, so
                // differences in it would not change the result.
                if ((null == m_BalanceShortageWarningDisplaySetting && null != obj.BalanceShortageWarningDisplaySetting) || (null != m_BalanceShortageWarningDisplaySetting && null == obj.BalanceShortageWarningDisplaySetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_BalanceShortageWarningDisplaySetting && null != obj.BalanceShortageWarningDisplaySetting)
                    {
                        if (!obj.BalanceShortageWarningDisplaySetting.Equals(m_BalanceShortageWarningDisplaySetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_PowerSaveSetting && null != obj.PowerSaveSetting) || (null != m_PowerSaveSetting && null == obj.PowerSaveSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_PowerSaveSetting && null != obj.PowerSaveSetting)
                    {
                        if (!obj.PowerSaveSetting.Equals(m_PowerSaveSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_PreviewSetting && null != obj.PreviewSetting) || (null != m_PreviewSetting && null == obj.PreviewSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_PreviewSetting && null != obj.PreviewSetting)
                    {
                        if (!obj.PreviewSetting.Equals(m_PreviewSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_ThinPrintSetting && null != obj.ThinPrintSetting) || (null != m_ThinPrintSetting && null == obj.ThinPrintSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_ThinPrintSetting && null != obj.ThinPrintSetting)
                    {
                        if (!obj.ThinPrintSetting.Equals(m_ThinPrintSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_MopriaSetting && null != obj.MopriaSetting) || (null != m_MopriaSetting && null == obj.MopriaSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_MopriaSetting && null != obj.MopriaSetting)
                    {
                        if (!obj.MopriaSetting.Equals(m_MopriaSetting))
                        {
                            return false;
                        }
                    }
                }
                if ((null == m_BrowserSecuritySetting && null != obj.BrowserSecuritySetting) || (null != m_BrowserSecuritySetting && null == obj.BrowserSecuritySetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_BrowserSecuritySetting && null != obj.BrowserSecuritySetting)
                    {
                        if (!obj.BrowserSecuritySetting.Equals(m_BrowserSecuritySetting))
                        {
                            return false;
                        }
                    }
                }
                // This is the last member checked. Getting past this block means all 36 members
                // matched in presence and, where present, in value.
                if ((null == m_InitialBrowserSetting && null != obj.InitialBrowserSetting) || (null != m_InitialBrowserSetting && null == obj.InitialBrowserSetting))
                {
                    return false;
                }
                else
                {
                    if (null != m_InitialBrowserSetting && null != obj.InitialBrowserSetting)
                    {
                        if (!obj.InitialBrowserSetting.Equals(m_InitialBrowserSetting))
                        {
                            return false;
                        }
                    }
                }
                // Returned only after all 36 blocks pass. This class defines no GetHashCode
                // alongside this method, so the hash code is whatever it inherits.
                return true;
            }
            // Reached only when obj is null.
            return false;
        }

        /// <summary>
        /// Gets the FunctionVersion structure</BR>
        /// The structure that holds the version of MFP functions.&lt;BR&gt;
        /// </summary>
        /// <value>The FunctionVersion structure</value>
        public FunctionVersion FunctionVersion
        {
            // The property is read-write. The setter stores the caller's reference as is, with no
            // null check and no copy, and null marks the member absent for Clone and Equals. Later
            // changes made through the caller's reference show up in this object.
            set
            {
                m_FunctionVersion = value;
            }
            // Returns the stored reference itself, so changes made to the returned object change
            // this holder's data too. To work on a detached copy, take the member's Clone.
            get
            {
                return m_FunctionVersion;
            }
        }

        /// <summary>
        /// Gets the Result structure</BR>
        /// The structure that holds the process result of the API.&lt;BR&gt;
        /// </summary>
        /// <value>The Result structure</value>
        public Result Result
        {
            // Replacing Result changes the outcome of Equals even when every settings block
            // matches, because Result is compared along with them.
            set
            {
                m_Result = value;
            }
            // Returns null until a value is set, copied in by Clone or restored.
            get
            {
                return m_Result;
            }
        }

        /// <summary>
        /// Gets the TcpIpSetting structure</BR>
        /// The structure that holds TCP/IP settings.&lt;BR&gt;
        /// </summary>
        /// <value>The TcpIpSetting structure</value>
        public TcpIpSetting TcpIpSetting
        {
            // Assigning one TcpIpSetting object to two holders makes them share it: a change
            // through either holder is then visible in both.
            set
            {
                m_TcpIpSetting = value;
            }
            get
            {
                return m_TcpIpSetting;
            }
        }

        /// <summary>
        /// Gets the NetWareSetting structure</BR>
        /// A structure that holds the NetWare settings.&lt;BR&gt;
        /// </summary>
        /// <value>The NetWareSetting structure</value>
        public NetWareSetting NetWareSetting
        {
            // Assigning null clears the member. Clone then skips it, and the copy's NetWareSetting
            // is null too.
            set
            {
                m_NetWareSetting = value;
            }
            get
            {
                return m_NetWareSetting;
            }
        }

        /// <summary>
        /// Gets the TcpSocketSetting structure</BR>
        /// A structure that holds the settings for R-LPR/Port9100.&lt;BR&gt;
        /// </summary>
        /// <value>The TcpSocketSetting structure</value>
        public TcpSocketSetting TcpSocketSetting
        {
            // No validation happens here. Whatever is passed, including null, is what Clone copies
            // and Equals compares.
            set
            {
                m_TcpSocketSetting = value;
            }
            get
            {
                return m_TcpSocketSetting;
            }
        }

        /// <summary>
        /// Gets the LdapSetting structure</BR>
        /// A structure that holds the LDAP settings.&lt;BR&gt;
        /// </summary>
        /// <value>The LdapSetting structure</value>
        public LdapSetting LdapSetting
        {
            // Assigning a member after cloning affects only the instance it is assigned on. The
            // clone keeps the LdapSetting copy it received.
            set
            {
                m_LdapSetting = value;
            }
            get
            {
                return m_LdapSetting;
            }
        }

        /// <summary>
        /// Gets the WebDAVSetting structure</BR>
        /// A structure that holds WebDAV settings.&lt;BR&gt;
        /// </summary>
        /// <value>The WebDAVSetting structure</value>
        public WebDAVSetting WebDAVSetting
        {
            // The setter replaces the whole reference. To change the contents of the stored
            // WebDAVSetting, modify the object the getter returns; that edits it in place.
            set
            {
                m_WebDAVSetting = value;
            }
            get
            {
                return m_WebDAVSetting;
            }
        }

        /// <summary>
        /// Gets the AirPrintSetting structure</BR>
        /// A structure that holds AirPrint settings.&lt;BR&gt;
        /// </summary>
        /// <value>The AirPrintSetting structure</value>
        public AirPrintSetting AirPrintSetting
        {
            // Two holders that both leave AirPrintSetting null are equal on this member without
            // any comparison being made.
            set
            {
                m_AirPrintSetting = value;
            }
            get
            {
                return m_AirPrintSetting;
            }
        }

        /// <summary>
        /// Gets the HttpSetting structure</BR>
        /// A structure that holds the HTTP settings.&lt;BR&gt;
        /// </summary>
        /// <value>The HttpSetting structure</value>
        public HttpSetting HttpSetting
        {
            // Clone writes the new copy's member through this setter, using the object returned by
            // HttpSetting.Clone.
            set
            {
                m_HttpSetting = value;
            }
            get
            {
                return m_HttpSetting;
            }
        }

        /// <summary>
        /// Gets the FtpSetting structure</BR>
        /// A structure that holds FTP settings.&lt;BR&gt;
        /// </summary>
        /// <value>The FtpSetting structure</value>
        public FtpSetting FtpSetting
        {
            // A null here against a set FtpSetting on the other side makes Equals return false, so
            // resetting this to null is a visible change.
            set
            {
                m_FtpSetting = value;
            }
            get
            {
                return m_FtpSetting;
            }
        }

        /// <summary>
        /// Gets the SmbSetting structure</BR>
        /// A structure that holds SMB settings.&lt;BR&gt;
        /// </summary>
        /// <value>The SmbSetting structure</value>
        public SmbSetting SmbSetting
        {
            set
            {
                m_SmbSetting = value;
            }
            // Returns null until the member is set or restored, so callers must test for null
            // before using it.
            get
            {
                return m_SmbSetting;
            }
        }

        /// <summary>
        /// Gets the AppleTalkSetting structure</BR>
        /// A structure that holds AppleTalk settings.&lt;BR&gt;
        /// </summary>
        /// <value>The AppleTalkSetting structure</value>
        public AppleTalkSetting AppleTalkSetting
        {
            // Stores the object without copying it, so the holder does not become the only owner
            // of the AppleTalkSetting passed in.
            set
            {
                m_AppleTalkSetting = value;
            }
            get
            {
                return m_AppleTalkSetting;
            }
        }

        /// <summary>
        /// Gets the BonjourSetting structure</BR>
        /// A structure that has Bonjour settings.&lt;BR&gt;
        /// </summary>
        /// <value>The BonjourSetting structure</value>
        public BonjourSetting BonjourSetting
        {
            set
            {
                m_BonjourSetting = value;
            }
            // The getter has no side effects. Reading the member never creates a default
            // BonjourSetting, so an absent member stays absent.
            get
            {
                return m_BonjourSetting;
            }
        }

        /// <summary>
        /// Gets the NetworkFaxSetting structure</BR>
        /// A structure that holds network FAX settings.&lt;BR&gt;
        /// </summary>
        /// <value>The NetworkFaxSetting structure</value>
        public NetworkFaxSetting NetworkFaxSetting
        {
            // Like every setter here, this only assigns the field. Nothing else in the holder is
            // updated or checked when NetworkFaxSetting changes.
            set
            {
                m_NetworkFaxSetting = value;
            }
            get
            {
                return m_NetworkFaxSetting;
            }
        }

        /// <summary>
        /// Gets the WebServiceSetting structure</BR>
        /// A structure that holds web service settings.&lt;BR&gt;
        /// </summary>
        /// <value>The WebServiceSetting structure</value>
        public WebServiceSetting WebServiceSetting
        {
            set
            {
                m_WebServiceSetting = value;
            }
            // Returns the stored instance, which is the same object Equals passes to the member
            // type's Equals when both sides are set.
            get
            {
                return m_WebServiceSetting;
            }
        }

        /// <summary>
        /// Gets the BmlinksSetting structure</BR>
        /// A structure that holds the bmlinks settings   .
        /// </summary>
        /// <value>The BmlinksSetting structure</value>
        public BmlinksSetting BmlinksSetting
        {
            // Whether a new value counts as a change under Equals is decided by BmlinksSetting's
            // own Equals, which compares the old and new objects.
            set
            {
                m_BmlinksSetting = value;
            }
            get
            {
                return m_BmlinksSetting;
            }
        }

        /// <summary>
        /// Gets the NetworkDetailSetting structure</BR>
        /// A structure that holds network detail settings.&lt;BR&gt;
        /// </summary>
        /// <value>The NetworkDetailSetting structure</value>
        public NetworkDetailSetting NetworkDetailSetting
        {
            set
            {
                m_NetworkDetailSetting = value;
            }
            // Callers holding the returned NetworkDetailSetting keep seeing this holder's object
            // even after a later set replaces it here. The old reference is not updated.
            get
            {
                return m_NetworkDetailSetting;
            }
        }

        /// <summary>
        /// Gets the CertificateSetting structure</BR>
        /// A structure that holds certificate settings.&lt;BR&gt;
        /// </summary>
        /// <value>The CertificateSetting structure</value>
        public CertificateSetting CertificateSetting
        {
            // Setting the same CertificateSetting object back does not alter anything; the field
            // simply holds the same reference again.
            set
            {
                m_CertificateSetting = value;
            }
            get
            {
                return m_CertificateSetting;
            }
        }

        /// <summary>
        /// Gets the CertDeviceSetting structure</BR>
        /// A structure that holds device certificate settings.&lt;BR&gt;
        /// </summary>
        /// <value>The CertDeviceSetting structure</value>
        public CertDeviceSetting CertDeviceSetting
        {
            set
            {
                m_CertDeviceSetting = value;
            }
            // Returns null when the member is absent. Clone and Equals treat that null as "no
            // CertDeviceSetting" rather than as an error.
            get
            {
                return m_CertDeviceSetting;
            }
        }

        /// <summary>
        /// Gets the AuthenticationPrintSetting structure</BR>
        /// A structure that holds AuthenticationPrintSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The AuthenticationPrintSetting structure</value>
        public AuthenticationPrintSetting AuthenticationPrintSetting
        {
            // The stored AuthenticationPrintSetting is copied by Clone through its own Clone
            // method, so the copy does not share this object with the source.
            set
            {
                m_AuthenticationPrintSetting = value;
            }
            get
            {
                return m_AuthenticationPrintSetting;
            }
        }

        /// <summary>
        /// Gets the PrintWithoutAuthSetting structure</BR>
        /// A structure that holds PrintWithoutAuthSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The PrintWithoutAuthSetting structure</value>
        public PrintWithoutAuthSetting PrintWithoutAuthSetting
        {
            // Assigning here makes PrintWithoutAuthSetting present, and Equals will then also
            // compare it against the other holder's member.
            set
            {
                m_PrintWithoutAuthSetting = value;
            }
            get
            {
                return m_PrintWithoutAuthSetting;
            }
        }

        /// <summary>
        /// Gets the PublicUserFunctionLimitationSetting structure</BR>
        /// A structure that holds PublicUserFunctionLimitationSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The PublicUserFunctionLimitationSetting structure</value>
        public FunctionLimitation PublicUserFunctionLimitationSetting
        {
            // Accepts a FunctionLimitation even though the property name ends in Setting. Any
            // FunctionLimitation instance, or null, is stored as given.
            set
            {
                m_PublicUserFunctionLimitationSetting = value;
            }
            // Returns the same FunctionLimitation reference that Clone duplicates and Equals
            // compares.
            get
            {
                return m_PublicUserFunctionLimitationSetting;
            }
        }

        /// <summary>
        /// Gets the SoundSetting structure</BR>
        /// A structure that holds SoundSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The SoundSetting structure</value>
        public SoundSetting SoundSetting
        {
            // The setter assigns the reference and nothing else, so the order in which the 36
            // members are set makes no difference to the resulting holder.
            set
            {
                m_SoundSetting = value;
            }
            get
            {
                return m_SoundSetting;
            }
        }

        /// <summary>
        /// Gets the OpenAPISetting structure</BR>
        /// A structure that holds OpenAPISetting.&lt;BR&gt;
        /// </summary>
        /// <value>The OpenAPISetting structure</value>
        public OpenAPISetting OpenAPISetting
        {
            set
            {
                m_OpenAPISetting = value;
            }
            // Returns whatever was last assigned. No default OpenAPISetting is built on first
            // read.
            get
            {
                return m_OpenAPISetting;
            }
        }

        /// <summary>
        /// Gets the DateTimeSetting structure</BR>
        /// A structure that holds DateTimeSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The DateTimeSetting structure</value>
        public DateTimeSetting DateTimeSetting
        {
            // Replacing DateTimeSetting on a clone leaves the source's member untouched, because
            // each holder has its own field.
            set
            {
                m_DateTimeSetting = value;
            }
            get
            {
                return m_DateTimeSetting;
            }
        }

        /// <summary>
        /// Gets the SystemAutoResetSetting structure</BR>
        /// A structure that holds SystemAutoResetSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The SystemAutoResetSetting structure</value>
        public SystemAutoResetSetting SystemAutoResetSetting
        {
            set
            {
                m_SystemAutoResetSetting = value;
            }
            // Reading this property twice returns the same object both times, as long as no set
            // happens in between.
            get
            {
                return m_SystemAutoResetSetting;
            }
        }

        /// <summary>
        /// Gets the ImageLogTransferSetting structure</BR>
        /// A structure that holds ImageLogTransferSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The ImageLogTransferSetting structure</value>
        public ImageLogTransferSetting ImageLogTransferSetting
        {
            // Null is accepted and clears the member, so a later Clone produces a copy without an
            // ImageLogTransferSetting.
            set
            {
                m_ImageLogTransferSetting = value;
            }
            get
            {
                return m_ImageLogTransferSetting;
            }
        }

        /// <summary>
        /// Gets the WebBrowserEnableSetting structure</BR>
        /// A structure that holds WebBrowserEnableSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The WebBrowserEnableSetting structure</value>
        public WebBrowserEnableSetting WebBrowserEnableSetting
        {
            set
            {
                m_WebBrowserEnableSetting = value;
            }
            // The returned WebBrowserEnableSetting is live: edits through it affect what this
            // holder's Equals compares afterwards.
            get
            {
                return m_WebBrowserEnableSetting;
            }
        }

        /// <summary>
        /// Gets the IWSSetting structure</BR>
        /// The structure that holds a value of  accessibility from Open API of IWS.&lt;BR&gt;
        /// </summary>
        /// <value>The IWSSetting structure</value>
        public IWSSetting IWSSetting
        {
            // Holds the IWSSetting reference as given. Equals reports a difference if only one of
            // two holders has one.
            set
            {
                m_IWSSetting = value;
            }
            get
            {
                return m_IWSSetting;
            }
        }

        /// <summary>
        /// Gets the BalanceShortageWarningDisplaySetting structure</BR>
        /// A structure that holds BalanceShortageWarningDisplaySetting.&lt;BR&gt;
        /// </summary>
        /// <value>The BalanceShortageWarningDisplaySetting structure</value>
        public BalanceShortageWarningDisplaySetting BalanceShortageWarningDisplaySetting
        {
            // Setting a BalanceShortageWarningDisplaySetting on one holder only, with the other
            // holder's left null, makes the two unequal under Equals at this member.
            set
            {
                m_BalanceShortageWarningDisplaySetting = value;
            }
            get
            {
                return m_BalanceShortageWarningDisplaySetting;
            }
        }

        /// <summary>
        /// Gets the PowerSaveSetting structure</BR>
        /// A structure that holds PowerSaveSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The PowerSaveSetting structure</value>
        public PowerSaveSetting PowerSaveSetting
        {
            set
            {
                m_PowerSaveSetting = value;
            }
            // Returns null until a PowerSaveSetting is assigned, cloned in or restored from XML.
            get
            {
                return m_PowerSaveSetting;
            }
        }

        /// <summary>
        /// Gets the PreviewSetting structure</BR>
        /// A structure that holds PreviewSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The PreviewSetting structure</value>
        public PreviewSetting PreviewSetting
        {
            // The setter does not clone its argument. To keep the holder's PreviewSetting
            // independent of the caller's object, pass in a Clone.
            set
            {
                m_PreviewSetting = value;
            }
            get
            {
                return m_PreviewSetting;
            }
        }

        /// <summary>
        /// Gets the ThinPrintSetting structure</BR>
        /// A structure that holds ThinPrintSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The ThinPrintSetting structure</value>
        public ThinPrintSetting ThinPrintSetting
        {
            set
            {
                m_ThinPrintSetting = value;
            }
            // The getter and setter together give plain read-write access with no caching or
            // validation around the field.
            get
            {
                return m_ThinPrintSetting;
            }
        }

        /// <summary>
        /// Gets the MopriaSetting structure</BR>
        /// A structure that holds MopriaSetting.&lt;BR&gt;
        /// </summary>
        /// <value>The MopriaSetting structure</value>
        public MopriaSetting MopriaSetting
        {
            // Like every other member, a newly assigned MopriaSetting is picked up by the next
            // Clone or Equals call without any further step.
            set
            {
                m_MopriaSetting = value;
            }
            get
            {
                return m_MopriaSetting;
            }
        }

        /// <summary>
        /// Gets the BrowserSecuritySetting structure</BR>
        /// The structure that holds a setting of whether web browsing setting can be used or not.&lt;BR&gt;
        /// </summary>
        /// <value>The BrowserSecuritySetting structure</value>
        public BrowserSecuritySetting BrowserSecuritySetting
        {
            set
            {
                m_BrowserSecuritySetting = value;
            }
            // Returns the stored BrowserSecuritySetting. A caller that needs to compare it should
            // use that type's Equals, which is what this class's Equals uses.
            get
            {
                return m_BrowserSecuritySetting;
            }
        }

        /// <summary>
        /// Gets the InitialBrowserSetting structure</BR>
        /// The structure that holds the initial browser setting.&lt;BR&gt;
        /// </summary>
        /// <value>The InitialBrowserSetting structure</value>
        public InitialBrowserSetting InitialBrowserSetting
        {
            // This is the last of the 36 properties. Assigning it makes InitialBrowserSetting
            // present for the last block of both Clone and Equals.
            set
            {
                m_InitialBrowserSetting = value;
            }
            // Returns null when no InitialBrowserSetting has been set, copied or restored.
            get
            {
                return m_InitialBrowserSetting;
            }
        }
    }
}
