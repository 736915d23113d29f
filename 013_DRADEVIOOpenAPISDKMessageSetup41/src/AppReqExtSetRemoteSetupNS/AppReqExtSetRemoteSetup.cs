/*
 * Holds one request message that carries an optional group of device settings for each of 36
 * setting slots, each slot kept in a private field behind a public property. A caller builds an
 * instance, whose slots all start as null, sets only the groups it wants to send, and then calls
 * XmlSerialize, which hands the work to DataModelsBase. XmlDeserialize goes the other way and
 * casts what the base returns back to this class. Clone and Equals walk the same 36 slots in the
 * same order as the fields. In both, a null slot means "group not present": Clone leaves it null
 * in the copy, and Equals treats it as a state the other object must also have.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.TcpSocketSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LdapSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebDAVSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AirPrintSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CertDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.OpenAPISettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.TcpIpSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetWareSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SmbSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AppleTalkSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BonjourSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkFaxSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebServiceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BmlinksSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.NetworkDetailSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IWSSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PowerSaveSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PreviewSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ThinPrintSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MopriaSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BrowserSecuritySettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InitialBrowserSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetRemoteSetupNS
{
    #region class AppReqExtSetRemoteSetup
    /// <summary>
    /// Each of the 36 properties below is a plain get/set over a matching m_ field. Adding a slot
    /// therefore means touching the field list, the constructor, Clone, Equals and a new property
    /// together; if Clone or Equals is skipped, that slot is silently left out of copies and
    /// comparisons.
    /// </summary>
    public class AppReqExtSetRemoteSetup : DataModelsBase
    {
        #region Constructor

        /// <summary>
        /// Sets all 36 slots to null so a fresh message carries no setting groups. Class fields
        /// already default to null, so these lines only make the starting state explicit. Clone
        /// relies on this state, because it only assigns the slots that are set on the source.
        /// </summary>
        public AppReqExtSetRemoteSetup()
        {
            // Null here is the "absent" marker that Clone's guards and Equals' null checks both
            // test for, so no slot should be given a placeholder object in this constructor.
            m_FunctionVersion = null;
            m_OperatorInfo = null;
            m_TcpSocketSetting = null;
            m_LdapSetting = null;
            m_WebDAVSetting = null;
            m_AirPrintSetting = null;
            // The assignments follow field order rather than property order: in the property list,
            // HttpSetting comes before AirPrintSetting.
            m_HttpSetting = null;
            m_FtpSetting = null;
            m_CertDeviceSetting = null;
            m_AuthenticationPrintSetting = null;
            m_PrintWithoutAuthSetting = null;
            // This slot is typed FunctionLimitation even though its name ends in "Setting", so it
            // is set to null through a field of that type.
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
            // After this line every slot is null, so XmlSerialize on an untouched instance works
            // from an object with no groups set.
            m_InitialBrowserSetting = null;
        }

        #endregion

        #region Method
        /// <summary>XMLにシリアル化します。</summary>
        /// <returns>シリアル化したオブジェクトの文字列表現を返します。</returns>
        public string XmlSerialize()
        {
            // Delegates entirely to DataModelsBase, which produces the text. The string reflects
            // the property values at the moment of the call, so every group that should go out
            // must be assigned before this is called.
            return base.XmlSerialize();
        }

        /// <summary>XMLとシリアル化された文字列から、オブジェクトの生成を行います</summary>
        /// <param name="s">シリアル化されているXML文字列</param>
        /// <returns>復元したオブジェクトを返します。復元に失敗した場合はnullを戻します。</returns>
        public AppReqExtSetRemoteSetup XmlDeserialize( string s )
        {
            // The cast of a null return gives null without an exception. If the base ever returned
            // an object of some other class, the cast would throw InvalidCastException instead of
            // returning null.
            return (AppReqExtSetRemoteSetup)base.XmlDeserialize( s );
        }

        /// <summary>オブジェクトのコピーを行います。</summary>
        /// <returns>自信のインスタンスのコピー</returns>
        public AppReqExtSetRemoteSetup Clone()
        {
            // The copy starts from the constructor, so every slot is already null. Slots whose
            // guard below fails are therefore still null in the result, which matches a null slot
            // on the source.
            AppReqExtSetRemoteSetup clone = new AppReqExtSetRemoteSetup();

            // Each slot needs its own null guard, because calling Clone on a null member would
            // throw NullReferenceException and stop the whole copy.
            if (m_FunctionVersion != null)
            {
                // The copy is assigned through the property setter, which stores the returned
                // reference as is. How deep the copy goes for this group depends entirely on
                // FunctionVersion's own Clone.
                clone.FunctionVersion = m_FunctionVersion.Clone();
            }

            if (m_OperatorInfo != null)
            {
                // Same pattern for OperatorInfo: the source's instance is never shared directly;
                // the copy receives whatever OperatorInfo.Clone returns.
                clone.OperatorInfo = m_OperatorInfo.Clone();
            }

            if (m_TcpSocketSetting != null)
            {
                clone.TcpSocketSetting = m_TcpSocketSetting.Clone();
            }

            if (m_LdapSetting != null)
            {
                clone.LdapSetting = m_LdapSetting.Clone();
            }

            if (m_WebDAVSetting != null)
            {
                clone.WebDAVSetting = m_WebDAVSetting.Clone();
            }

            if (m_AirPrintSetting != null)
            {
                // AirPrintSetting is copied here, before HttpSetting, because Clone follows field
                // order. The order does not change the result, since each slot is copied
                // independently.
                clone.AirPrintSetting = m_AirPrintSetting.Clone();
            }

            if (m_HttpSetting != null)
            {
                clone.HttpSetting = m_HttpSetting.Clone();
            }

            if (m_FtpSetting != null)
            {
                clone.FtpSetting = m_FtpSetting.Clone();
            }

            if (m_CertDeviceSetting != null)
            {
                clone.CertDeviceSetting = m_CertDeviceSetting.Clone();
            }

            if (m_AuthenticationPrintSetting != null)
            {
                clone.AuthenticationPrintSetting = m_AuthenticationPrintSetting.Clone();
            }

            if (m_PrintWithoutAuthSetting != null)
            {
                clone.PrintWithoutAuthSetting = m_PrintWithoutAuthSetting.Clone();
            }

            if (m_PublicUserFunctionLimitationSetting != null)
            {
                // This slot's type is FunctionLimitation, so the copy comes from
                // FunctionLimitation.Clone, even though the property is named
                // PublicUserFunctionLimitationSetting.
                clone.PublicUserFunctionLimitationSetting = m_PublicUserFunctionLimitationSetting.Clone();
            }

            if (m_SoundSetting != null)
            {
                clone.SoundSetting = m_SoundSetting.Clone();
            }

            if (m_OpenAPISetting != null)
            {
                clone.OpenAPISetting = m_OpenAPISetting.Clone();
            }

            if (m_DateTimeSetting != null)
            {
                clone.DateTimeSetting = m_DateTimeSetting.Clone();
            }

            if (m_SystemAutoResetSetting != null)
            {
                clone.SystemAutoResetSetting = m_SystemAutoResetSetting.Clone();
            }

            if (m_ImageLogTransferSetting != null)
            {
                // As with every other slot, a source with ImageLogTransferSetting null leaves the
                // copy's slot null from the constructor. No empty object is created.
                clone.ImageLogTransferSetting = m_ImageLogTransferSetting.Clone();
            }

            if (m_TcpIpSetting != null)
            {
                clone.TcpIpSetting = m_TcpIpSetting.Clone();
            }

            if (m_NetWareSetting != null)
            {
                clone.NetWareSetting = m_NetWareSetting.Clone();
            }

            if (m_SmbSetting != null)
            {
                clone.SmbSetting = m_SmbSetting.Clone();
            }

            if (m_AppleTalkSetting != null)
            {
                clone.AppleTalkSetting = m_AppleTalkSetting.Clone();
            }

            if (m_BonjourSetting != null)
            {
                clone.BonjourSetting = m_BonjourSetting.Clone();
            }

            if (m_NetworkFaxSetting != null)
            {
                clone.NetworkFaxSetting = m_NetworkFaxSetting.Clone();
            }

            if (m_WebServiceSetting != null)
            {
                clone.WebServiceSetting = m_WebServiceSetting.Clone();
            }

            if (m_BmlinksSetting != null)
            {
                clone.BmlinksSetting = m_BmlinksSetting.Clone();
            }

            if (m_NetworkDetailSetting != null)
            {
                clone.NetworkDetailSetting = m_NetworkDetailSetting.Clone();
            }

            if (m_WebBrowserSetting != null)
            {
                clone.WebBrowserSetting = m_WebBrowserSetting.Clone();
            }

            if (m_WebBrowserEnableSetting != null)
            {
                // WebBrowserEnableSetting is a separate slot from WebBrowserSetting just above.
                // Each one is guarded and copied on its own, so either can be present without the
                // other.
                clone.WebBrowserEnableSetting = m_WebBrowserEnableSetting.Clone();
            }

            if (m_IWSSetting != null)
            {
                clone.IWSSetting = m_IWSSetting.Clone();
            }

            if (m_BalanceShortageWarningDisplaySetting != null)
            {
                // BalanceShortageWarningDisplaySetting follows the same guard-then-Clone pattern.
                // Its type's Clone decides what the copy holds.
                clone.BalanceShortageWarningDisplaySetting = m_BalanceShortageWarningDisplaySetting.Clone();
            }

            if (m_PowerSaveSetting != null)
            {
                clone.PowerSaveSetting = m_PowerSaveSetting.Clone();
            }

            if (m_PreviewSetting != null)
            {
                clone.PreviewSetting = m_PreviewSetting.Clone();
            }

            if (m_ThinPrintSetting != null)
            {
                clone.ThinPrintSetting = m_ThinPrintSetting.Clone();
            }

            if (m_MopriaSetting != null)
            {
                clone.MopriaSetting = m_MopriaSetting.Clone();
            }

            if (m_BrowserSecuritySetting != null)
            {
                clone.BrowserSecuritySetting = m_BrowserSecuritySetting.Clone();
            }

            if (m_InitialBrowserSetting != null)
            {
                // InitialBrowserSetting is the last of the 36 slots. A slot added to the class
                // after it needs its own guarded block here, or copies will silently drop it.
                clone.InitialBrowserSetting = m_InitialBrowserSetting.Clone();
            }

            // The result is a new top-level object, so assigning a property on it does not touch
            // this instance. Whether nested data is shared depends on each group's Clone.
            return clone;
        }

        /// <summary>指定したオブジェクトが、現在のオブジェクトと等しいかどうかを判断します。</summary>
        /// <param name="obj">現在のオブジェクトと比較するオブジェクト。</param>
        /// <returns>指定したオブジェクトが現在のオブジェクトと等しい場合は true。それ以外の場合は、false</returns>
        public bool Equals(AppReqExtSetRemoteSetup obj)
        {
            // A null argument skips every check and falls through to return false. Because this
            // overload is typed on this class, it is chosen only when the argument's static type
            // is AppReqExtSetRemoteSetup; a call through an object-typed reference binds to
            // Equals(object) instead.
            if (obj != null)
            {
                // Because && binds tighter than ||, this reads as (this null and other set) or
                // (this set and other null), true exactly when only one side has the group. For
                // example, if this.FunctionVersion is null and obj.FunctionVersion is set, the
                // first term is true and the method returns false.
                if (m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                // Reached with both slots set, or both null. The content check runs only when both
                // are set, and it calls the other object's Equals with this object's member as the
                // argument, so the result is whatever that member type's Equals decides.
                if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }

                // When both OperatorInfo slots are null, neither this test nor the next one fires,
                // so a pair that is absent on both sides counts as equal and checking moves on to
                // the next slot.
                if (m_OperatorInfo == null && obj.OperatorInfo != null || m_OperatorInfo != null && obj.OperatorInfo == null)
                {
                    return false;
                }
                if (m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(m_OperatorInfo))
                {
                    return false;
                }

                // The slots are checked in field order, and the first mismatch returns at once. If
                // TcpSocketSetting differs, none of the later member Equals methods are called.
                if (m_TcpSocketSetting == null && obj.TcpSocketSetting != null || m_TcpSocketSetting != null && obj.TcpSocketSetting == null)
                {
                    return false;
                }
                if (m_TcpSocketSetting != null && obj.TcpSocketSetting != null && !obj.TcpSocketSetting.Equals(m_TcpSocketSetting))
                {
                    return false;
                }

                if (m_LdapSetting == null && obj.LdapSetting != null || m_LdapSetting != null && obj.LdapSetting == null)
                {
                    return false;
                }
                if (m_LdapSetting != null && obj.LdapSetting != null && !obj.LdapSetting.Equals(m_LdapSetting))
                {
                    return false;
                }

                // WebDAVSetting uses the same two-step test: a mismatch in which side is null
                // fails first, so the member's Equals is never called with a null on either side.
                if (m_WebDAVSetting == null && obj.WebDAVSetting != null || m_WebDAVSetting != null && obj.WebDAVSetting == null)
                {
                    return false;
                }
                if (m_WebDAVSetting != null && obj.WebDAVSetting != null && !obj.WebDAVSetting.Equals(m_WebDAVSetting))
                {
                    return false;
                }

                if (m_AirPrintSetting == null && obj.AirPrintSetting != null || m_AirPrintSetting != null && obj.AirPrintSetting == null)
                {
                    return false;
                }
                if (m_AirPrintSetting != null && obj.AirPrintSetting != null && !obj.AirPrintSetting.Equals(m_AirPrintSetting))
                {
                    return false;
                }

                // HttpSetting is compared before FtpSetting and after AirPrintSetting, in field
                // order. This only affects which group's Equals runs first, not the final result.
                if (m_HttpSetting == null && obj.HttpSetting != null || m_HttpSetting != null && obj.HttpSetting == null)
                {
                    return false;
                }
                if (m_HttpSetting != null && obj.HttpSetting != null && !obj.HttpSetting.Equals(m_HttpSetting))
                {
                    return false;
                }

                if (m_FtpSetting == null && obj.FtpSetting != null || m_FtpSetting != null && obj.FtpSetting == null)
                {
                    return false;
                }
                if (m_FtpSetting != null && obj.FtpSetting != null && !obj.FtpSetting.Equals(m_FtpSetting))
                {
                    return false;
                }

                if (m_CertDeviceSetting == null && obj.CertDeviceSetting != null || m_CertDeviceSetting != null && obj.CertDeviceSetting == null)
                {
                    return false;
                }
                if (m_CertDeviceSetting != null && obj.CertDeviceSetting != null && !obj.CertDeviceSetting.Equals(m_CertDeviceSetting))
                {
                    return false;
                }

                if (m_AuthenticationPrintSetting == null && obj.AuthenticationPrintSetting != null || m_AuthenticationPrintSetting != null && obj.AuthenticationPrintSetting == null)
                {
                    return false;
                }
                if (m_AuthenticationPrintSetting != null && obj.AuthenticationPrintSetting != null && !obj.AuthenticationPrintSetting.Equals(m_AuthenticationPrintSetting))
                {
                    return false;
                }

                if (m_PrintWithoutAuthSetting == null && obj.PrintWithoutAuthSetting != null || m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting == null)
                {
                    return false;
                }
                if (m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting != null && !obj.PrintWithoutAuthSetting.Equals(m_PrintWithoutAuthSetting))
                {
                    return false;
                }

                // The comparison for this FunctionLimitation-typed slot is done by
                // FunctionLimitation's Equals, called on the other object's instance.
                if (m_PublicUserFunctionLimitationSetting == null && obj.PublicUserFunctionLimitationSetting != null || m_PublicUserFunctionLimitationSetting != null && obj.PublicUserFunctionLimitationSetting == null)
                {
                    return false;
                }
                if (m_PublicUserFunctionLimitationSetting != null && obj.PublicUserFunctionLimitationSetting != null && !obj.PublicUserFunctionLimitationSetting.Equals(m_PublicUserFunctionLimitationSetting))
                {
                    return false;
                }

                if (m_SoundSetting == null && obj.SoundSetting != null || m_SoundSetting != null && obj.SoundSetting == null)
                {
                    return false;
                }
                if (m_SoundSetting != null && obj.SoundSetting != null && !obj.SoundSetting.Equals(m_SoundSetting))
                {
                    return false;
                }

                if (m_OpenAPISetting == null && obj.OpenAPISetting != null || m_OpenAPISetting != null && obj.OpenAPISetting == null)
                {
                    return false;
                }
                if (m_OpenAPISetting != null && obj.OpenAPISetting != null && !obj.OpenAPISetting.Equals(m_OpenAPISetting))
                {
                    return false;
                }

                if (m_DateTimeSetting == null && obj.DateTimeSetting != null || m_DateTimeSetting != null && obj.DateTimeSetting == null)
                {
                    return false;
                }
                if (m_DateTimeSetting != null && obj.DateTimeSetting != null && !obj.DateTimeSetting.Equals(m_DateTimeSetting))
                {
                    return false;
                }

                // SystemAutoResetSetting follows the same rule: present on one side and absent on
                // the other is unequal, and present on both is decided by the member's Equals.
                if (m_SystemAutoResetSetting == null && obj.SystemAutoResetSetting != null || m_SystemAutoResetSetting != null && obj.SystemAutoResetSetting == null)
                {
                    return false;
                }
                if (m_SystemAutoResetSetting != null && obj.SystemAutoResetSetting != null && !obj.SystemAutoResetSetting.Equals(m_SystemAutoResetSetting))
                {
                    return false;
                }

                if (m_ImageLogTransferSetting == null && obj.ImageLogTransferSetting != null || m_ImageLogTransferSetting != null && obj.ImageLogTransferSetting == null)
                {
                    return false;
                }
                if (m_ImageLogTransferSetting != null && obj.ImageLogTransferSetting != null && !obj.ImageLogTransferSetting.Equals(m_ImageLogTransferSetting))
                {
                    return false;
                }

                if (m_TcpIpSetting == null && obj.TcpIpSetting != null || m_TcpIpSetting != null && obj.TcpIpSetting == null)
                {
                    return false;
                }
                if (m_TcpIpSetting != null && obj.TcpIpSetting != null && !obj.TcpIpSetting.Equals(m_TcpIpSetting))
                {
                    return false;
                }

                if (m_NetWareSetting == null && obj.NetWareSetting != null || m_NetWareSetting != null && obj.NetWareSetting == null)
                {
                    return false;
                }
                if (m_NetWareSetting != null && obj.NetWareSetting != null && !obj.NetWareSetting.Equals(m_NetWareSetting))
                {
                    return false;
                }

                if (m_SmbSetting == null && obj.SmbSetting != null || m_SmbSetting != null && obj.SmbSetting == null)
                {
                    return false;
                }
                if (m_SmbSetting != null && obj.SmbSetting != null && !obj.SmbSetting.Equals(m_SmbSetting))
                {
                    return false;
                }

                if (m_AppleTalkSetting == null && obj.AppleTalkSetting != null || m_AppleTalkSetting != null && obj.AppleTalkSetting == null)
                {
                    return false;
                }
                if (m_AppleTalkSetting != null && obj.AppleTalkSetting != null && !obj.AppleTalkSetting.Equals(m_AppleTalkSetting))
                {
                    return false;
                }

                if (m_BonjourSetting == null && obj.BonjourSetting != null || m_BonjourSetting != null && obj.BonjourSetting == null)
                {
                    return false;
                }
                if (m_BonjourSetting != null && obj.BonjourSetting != null && !obj.BonjourSetting.Equals(m_BonjourSetting))
                {
                    return false;
                }

                if (m_NetworkFaxSetting == null && obj.NetworkFaxSetting != null || m_NetworkFaxSetting != null && obj.NetworkFaxSetting == null)
                {
                    return false;
                }
                if (m_NetworkFaxSetting != null && obj.NetworkFaxSetting != null && !obj.NetworkFaxSetting.Equals(m_NetworkFaxSetting))
                {
                    return false;
                }

                if (m_WebServiceSetting == null && obj.WebServiceSetting != null || m_WebServiceSetting != null && obj.WebServiceSetting == null)
                {
                    return false;
                }
                if (m_WebServiceSetting != null && obj.WebServiceSetting != null && !obj.WebServiceSetting.Equals(m_WebServiceSetting))
                {
                    return false;
                }

                if (m_BmlinksSetting == null && obj.BmlinksSetting != null || m_BmlinksSetting != null && obj.BmlinksSetting == null)
                {
                    return false;
                }
                if (m_BmlinksSetting != null && obj.BmlinksSetting != null && !obj.BmlinksSetting.Equals(m_BmlinksSetting))
                {
                    return false;
                }

                if (m_NetworkDetailSetting == null && obj.NetworkDetailSetting != null || m_NetworkDetailSetting != null && obj.NetworkDetailSetting == null)
                {
                    return false;
                }
                if (m_NetworkDetailSetting != null && obj.NetworkDetailSetting != null && !obj.NetworkDetailSetting.Equals(m_NetworkDetailSetting))
                {
                    return false;
                }

                if (m_WebBrowserSetting == null && obj.WebBrowserSetting != null || m_WebBrowserSetting != null && obj.WebBrowserSetting == null)
                {
                    return false;
                }
                if (m_WebBrowserSetting != null && obj.WebBrowserSetting != null && !obj.WebBrowserSetting.Equals(m_WebBrowserSetting))
                {
                    return false;
                }

                // WebBrowserEnableSetting is compared independently of WebBrowserSetting above.
                // Two messages can match on one slot and differ on the other, and either
                // difference returns false.
                if (m_WebBrowserEnableSetting == null && obj.WebBrowserEnableSetting != null || m_WebBrowserEnableSetting != null && obj.WebBrowserEnableSetting == null)
                {
                    return false;
                }
                if (m_WebBrowserEnableSetting != null && obj.WebBrowserEnableSetting != null && !obj.WebBrowserEnableSetting.Equals(m_WebBrowserEnableSetting))
                {
                    return false;
                }

                if (m_IWSSetting == null && obj.IWSSetting != null || m_IWSSetting != null && obj.IWSSetting == null)
                {
                    return false;
                }
                if (m_IWSSetting != null && obj.IWSSetting != null && !obj.IWSSetting.Equals(m_IWSSetting))
                {
                    return false;
                }

                // If only one message carries BalanceShortageWarningDisplaySetting, the method
                // returns false here even when every earlier slot matched.
                if (m_BalanceShortageWarningDisplaySetting == null && obj.BalanceShortageWarningDisplaySetting != null || m_BalanceShortageWarningDisplaySetting != null && obj.BalanceShortageWarningDisplaySetting == null)
                {
                    return false;
                }
                if (m_BalanceShortageWarningDisplaySetting != null && obj.BalanceShortageWarningDisplaySetting != null && !obj.BalanceShortageWarningDisplaySetting.Equals(m_BalanceShortageWarningDisplaySetting))
                {
                    return false;
                }

                if (m_PowerSaveSetting == null && obj.PowerSaveSetting != null || m_PowerSaveSetting != null && obj.PowerSaveSetting == null)
                {
                    return false;
                }
                if (m_PowerSaveSetting != null && obj.PowerSaveSetting != null && !obj.PowerSaveSetting.Equals(m_PowerSaveSetting))
                {
                    return false;
                }

                if (m_PreviewSetting == null && obj.PreviewSetting != null || m_PreviewSetting != null && obj.PreviewSetting == null)
                {
                    return false;
                }
                if (m_PreviewSetting != null && obj.PreviewSetting != null && !obj.PreviewSetting.Equals(m_PreviewSetting))
                {
                    return false;
                }

                if (m_ThinPrintSetting == null && obj.ThinPrintSetting != null || m_ThinPrintSetting != null && obj.ThinPrintSetting == null)
                {
                    return false;
                }
                if (m_ThinPrintSetting != null && obj.ThinPrintSetting != null && !obj.ThinPrintSetting.Equals(m_ThinPrintSetting))
                {
                    return false;
                }

                if (m_MopriaSetting == null && obj.MopriaSetting != null || m_MopriaSetting != null && obj.MopriaSetting == null)
                {
                    return false;
                }
                if (m_MopriaSetting != null && obj.MopriaSetting != null && !obj.MopriaSetting.Equals(m_MopriaSetting))
                {
                    return false;
                }

                if (m_BrowserSecuritySetting == null && obj.BrowserSecuritySetting != null || m_BrowserSecuritySetting != null && obj.BrowserSecuritySetting == null)
                {
                    return false;
                }
                if (m_BrowserSecuritySetting != null && obj.BrowserSecuritySetting != null && !obj.BrowserSecuritySetting.Equals(m_BrowserSecuritySetting))
                {
                    return false;
                }

                // This is the last slot checked. A slot added to the class needs a matching pair
                // of tests here, or two messages that differ only in that slot will compare as
                // equal.
                if (m_InitialBrowserSetting == null && obj.InitialBrowserSetting != null || m_InitialBrowserSetting != null && obj.InitialBrowserSetting == null)
                {
                    return false;
                }
                if (m_InitialBrowserSetting != null && obj.InitialBrowserSetting != null && !obj.InitialBrowserSetting.Equals(m_InitialBrowserSetting))
                {
                    return false;
                }

                // Reaching here means all 36 slots had the same presence on both sides, and every
                // pair that was present compared equal through its own Equals.
                return true;
            }
            // Only a null argument reaches this line, because every path inside the block above
            // ends in a return.
            return false;
        }

        #endregion

        #region Property
        /// <summary>FUNCTION_VERSIONのプロパティ</summary>
        public FunctionVersion FunctionVersion
        {
            // The getter hands out the stored reference itself, so changes a caller makes to the
            // returned FunctionVersion show up in this message, and in its XML, without going
            // through the setter.
            get
            {
                return m_FunctionVersion;
            }
            // The setter stores the given reference without cloning it and without a null check.
            // Assigning null removes the group from this message, which Clone and Equals then
            // treat as absent.
            set
            {
                m_FunctionVersion = value;
            }
        }

        /// <summary>OPERATOR_INFOのプロパティ</summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return m_OperatorInfo;
            }
            // Because the value is kept by reference, one OperatorInfo instance assigned to two
            // messages is shared by both. Use Clone on the message first when independent copies
            // are needed.
            set
            {
                m_OperatorInfo = value;
            }
        }

        /// <summary>TCP_SOCKET_SETTINGのプロパティ</summary>
        public TcpSocketSetting TcpSocketSetting
        {
            get
            {
                return m_TcpSocketSetting;
            }
            set
            {
                m_TcpSocketSetting = value;
            }
        }

        /// <summary>LDAP_SETTINGのプロパティ</summary>
        public LdapSetting LdapSetting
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

        /// <summary>WEBDAV_SETTINGのプロパティ</summary>
        public WebDAVSetting WebDAVSetting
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

        /// <summary>HTTP_SETTINGのプロパティ</summary>
        public HttpSetting HttpSetting
        {
            // HttpSetting's property is declared before AirPrintSetting's even though their fields
            // are the other way round. This has no effect on Clone or Equals, which use the
            // fields.
            get
            {
                return m_HttpSetting;
            }
            set
            {
                m_HttpSetting = value;
            }
        }

        /// <summary>AIR_PRINT_SETTINGのプロパティ</summary>
        public AirPrintSetting AirPrintSetting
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

        /// <summary>FTP_SETTINGのプロパティ</summary>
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

        /// <summary>CERT_DEVICE_SETTINGのプロパティ</summary>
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

        /// <summary>AUTHENTICATION_PRINT_SETTINGのプロパティ</summary>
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

        /// <summary>PRINT_WITHOUT_AUTH_SETTINGのプロパティ</summary>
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

        /// <summary>PUBLIC_USER_FUNCTION_LIMITATION_SETTINGを取得・設定します</summary>
        public FunctionLimitation PublicUserFunctionLimitationSetting
        {
            // This property's name ends in "Setting", but its type, like its field's, is
            // FunctionLimitation, so values assigned here must be FunctionLimitation instances.
            get
            {
                return m_PublicUserFunctionLimitationSetting;
            }
            // As with every setter here, assigning null is allowed and marks this group as absent
            // for Clone, Equals and the base serializer's view of the object.
            set
            {
                m_PublicUserFunctionLimitationSetting = value;
            }
        }

        /// <summary>SOUND_SETTINGのプロパティ</summary>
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

        /// <summary>OPENAPI_SETTINGのプロパティ</summary>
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

        /// <summary>DATE_TIME_SETTINGのプロパティ</summary>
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

        /// <summary>SYSTEM_AUTO_RESET_SETTINGを取得・設定します</summary>
        public SystemAutoResetSetting SystemAutoResetSetting
        {
            // SystemAutoResetSetting is exposed unchanged over its field, with no validation in
            // either direction; any rules on its contents live in its own type.
            get
            {
                return m_SystemAutoResetSetting;
            }
            set
            {
                m_SystemAutoResetSetting = value;
            }
        }

        /// <summary>IMAGE_LOG_TRANSFER_SETTINGのプロパティ</summary>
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

        /// <summary>TCP_IP_SETTINGのプロパティ</summary>
        public TcpIpSetting TcpIpSetting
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

        /// <summary>NET_WARE_SETTINGのプロパティ</summary>
        public NetWareSetting NetWareSetting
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

        /// <summary>SMB_SETTINGのプロパティ</summary>
        public SmbSetting SmbSetting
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

        /// <summary>APPLE_TALK_SETTINGのプロパティ</summary>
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

        /// <summary>BONJOUR_SETTINGのプロパティ</summary>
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

        /// <summary>NETWORK_FAX_SETTINGのプロパティ</summary>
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

        /// <summary>WEB_SERVICE_SETTINGのプロパティ</summary>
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

        /// <summary>BMLINKS_SETTINGのプロパティ</summary>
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

        /// <summary>NETWORK_DETAIL_SETTINGのプロパティ</summary>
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

        /// <summary>WEB_BROWSER_SETTINGのプロパティ</summary>
        public WebBrowserSetting WebBrowserSetting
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

        /// <summary>WEB_BROWSER_ENABLE_SETTINGのプロパティ</summary>
        public WebBrowserEnableSetting WebBrowserEnableSetting
        {
            // This setter is separate from WebBrowserSetting's. Setting one does not set or clear
            // the other.
            get
            {
                return m_WebBrowserEnableSetting;
            }
            set
            {
                m_WebBrowserEnableSetting = value;
            }
        }

        /// <summary>IWS_SETTINGのプロパティ</summary>
        public IWSSetting IWSSetting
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

        /// <summary>BALANCE_SHORTAGE_WARNING_DISPLAY_SETTINGを取得・設定します</summary>
        public BalanceShortageWarningDisplaySetting BalanceShortageWarningDisplaySetting
        {
            // The getter returns null until a BalanceShortageWarningDisplaySetting has been
            // assigned, because the constructor starts this slot as null.
            get
            {
                return m_BalanceShortageWarningDisplaySetting;
            }
            set
            {
                m_BalanceShortageWarningDisplaySetting = value;
            }
        }

        /// <summary>POWER_SAVE_SETTINGのプロパティ</summary>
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

        /// <summary>PREVIEW_SETTINGのプロパティ</summary>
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

        /// <summary>THINPRINT_SETTINGのプロパティ</summary>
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

        /// <summary>MOPRIA（モプリア）_SETTINGのプロパティ</summary>
        public MopriaSetting MopriaSetting
        {
            // MopriaSetting is a plain pass-through like the rest. What reaches the XML is
            // whatever object is stored here when XmlSerialize is called.
            get
            {
                return m_MopriaSetting;
            }
            set
            {
                m_MopriaSetting = value;
            }
        }

        /// <summary>BROWSER_SECURITY_SETTINGを取得・設定します</summary>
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

        /// <summary>INITIAL_BROWSER_SETTINGを取得・設定します</summary>
        public InitialBrowserSetting InitialBrowserSetting
        {
            get
            {
                return m_InitialBrowserSetting;
            }
            // As the last property, InitialBrowserSetting follows the same rule as the others: the
            // assigned reference is kept as is until it is replaced or set to null.
            set
            {
                m_InitialBrowserSetting = value;
            }
        }
        #endregion

        #region Member Valiable

        /// <summary>
        /// These 36 fields hold the whole state of the message. Each one is read and written only
        /// through its property or directly in the constructor, Clone and Equals, and null in any
        /// of them means that group is not present.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private TcpSocketSetting m_TcpSocketSetting;
        private LdapSetting m_LdapSetting;
        private WebDAVSetting m_WebDAVSetting;
        private AirPrintSetting m_AirPrintSetting;
        private HttpSetting m_HttpSetting;
        private FtpSetting m_FtpSetting;
        private CertDeviceSetting m_CertDeviceSetting;
        private AuthenticationPrintSetting m_AuthenticationPrintSetting;
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
        /// <summary>
        /// The field type here is FunctionLimitation rather than a type named after the slot. Its
        /// Clone and Equals are therefore the ones used for this slot.
        /// </summary>
        private FunctionLimitation m_PublicUserFunctionLimitationSetting;
        private SoundSetting m_SoundSetting;
        private OpenAPISetting m_OpenAPISetting;
        private DateTimeSetting m_DateTimeSetting;
        private SystemAutoResetSetting m_SystemAutoResetSetting;
        private ImageLogTransferSetting m_ImageLogTransferSetting;
        private TcpIpSetting m_TcpIpSetting;
        private NetWareSetting m_NetWareSetting;
        private SmbSetting m_SmbSetting;
        private AppleTalkSetting m_AppleTalkSetting;
        private BonjourSetting m_BonjourSetting;
        private NetworkFaxSetting m_NetworkFaxSetting;
        private WebServiceSetting m_WebServiceSetting;
        private BmlinksSetting m_BmlinksSetting;
        private NetworkDetailSetting m_NetworkDetailSetting;
        private WebBrowserSetting m_WebBrowserSetting;
        private WebBrowserEnableSetting m_WebBrowserEnableSetting;
        private IWSSetting m_IWSSetting;
        private BalanceShortageWarningDisplaySetting m_BalanceShortageWarningDisplaySetting;
        private PowerSaveSetting m_PowerSaveSetting;
        private PreviewSetting m_PreviewSetting;
        private ThinPrintSetting m_ThinPrintSetting;
        private MopriaSetting m_MopriaSetting;
        private BrowserSecuritySetting m_BrowserSecuritySetting;
        /// <summary>
        /// The field list's order is the order Clone copies the slots and Equals compares them.
        /// </summary>
        private InitialBrowserSetting m_InitialBrowserSetting;
        #endregion
    }
    #endregion
}
