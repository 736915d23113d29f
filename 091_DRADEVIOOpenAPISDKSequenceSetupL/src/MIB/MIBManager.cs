/*
 * Reads and writes single SNMP values on a device by handing one OID to the Snmp class from the
 * discovery layer. One of three constructors stores the v1, v2c or v3 setting in a common
 * SnmpSetting field. Each later call checks its Version, casts the field back to the matching
 * subclass and picks the V1, V2 or V3 call with that subclass's connection and security details. A
 * new Snmp object is made for every call, so an instance keeps no connection state between calls,
 * only the settings.
 */
using System;
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using System.Net;
using System.Net.Sockets;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MIB
{
    /// <summary>
    /// MIBの値を取得/設定するクラス
    /// </summary>
    internal class MIBManager
    {
        /// <summary>
        /// SNMP設定値
        /// </summary>
        SnmpSetting m_SnmpSetting = null;

        /// <summary>
        /// 設定値の型
        /// </summary>
        public enum SnmpValueType
        {
            OTHER,
            OBJID,
            OCTETSTR,
            INTEGER,
            NETADDR,
            IPADDR,
            COUNTER,
            GAUGE,
            TIMETICKS,
            OPAQUE,
            NULL,
            COUNTER64,
            BITSTRING,
            NSAPADDRESS,
            UINTEGER,
            UNSIGNED32,
            INTEGER32
        }

        /// <summary>
        /// SNMP(v1)設定値
        /// </summary>
        /// <param name="setting"></param>
        public MIBManager(SnmpV1Setting setting)
        {
            // The setting is kept as the base type; GetValue and SetValue later read its Version
            // to find which subclass to cast back to.
            m_SnmpSetting = setting;
        }

        /// <summary>
        /// SNMP(v2c)設定値
        /// </summary>
        /// <param name="setting"></param>
        public MIBManager(SnmpV2cSetting setting)
        {
            m_SnmpSetting = setting;
        }

        /// <summary>
        /// SNMP(v3)設定値
        /// </summary>
        /// <param name="setting"></param>
        public MIBManager(SnmpV3Setting setting)
        {
            m_SnmpSetting = setting;
        }

        /// <summary>
        /// SNMP値取得（int値）
        /// </summary>
        /// <param name="oid"></param>
        /// <param name="valueType"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int GetValue(string oid, SnmpValueType valueType, ref int value)
        {
            // Stays -1 if Version is none of V3, V2c or V1, so the method then returns -1 without
            // contacting the device and leaves value unchanged.
            int nRet = -1;
            Snmp s = new Snmp();

            if (m_SnmpSetting.Version == SnmpVersion.V3)
            {
                SnmpV3Setting setting = new SnmpV3Setting();
                // The cast relies on Version matching the subclass given to the constructor; a
                // setting whose Version disagrees with its runtime type throws
                // InvalidCastException here.
                setting = (SnmpV3Setting)m_SnmpSetting;

                // Concatenating with an empty string turns the algorithm and security level values
                // into their string form, which is how this call receives them; the fetched number
                // comes back through the ref parameter value and the status as the return.
                nRet = s.GetOpenAPIEnableV3(
                    setting.IPAddress,
                    setting.Port,
                    setting.TimeoutMillisecond,
                    setting.UserName,
                    setting.ContextName,
                    "" + setting.AuthenticationAlgorithm,
                    setting.AuthenticationPassword,
                    "" + setting.EncryptionAlgorithm,
                    setting.PrivatePassword,
                    "" + setting.SecurityLevel,
                    oid,
                    ref value);
            }
            else if (m_SnmpSetting.Version == SnmpVersion.V2c)
            {
                SnmpV2cSetting setting = new SnmpV2cSetting();
                setting = (SnmpV2cSetting)m_SnmpSetting;

                nRet = s.GetOpenAPIEnableV2(
                    setting.IPAddress,
                    setting.Port,
                    setting.TimeoutMillisecond,
                    setting.CommunityName,
                    oid,
                    ref value);
            }

            else if (m_SnmpSetting.Version == SnmpVersion.V1)
            {
                SnmpV1Setting setting = new SnmpV1Setting();
                setting = (SnmpV1Setting)m_SnmpSetting;

                nRet = s.GetOpenAPIEnableV1(
                    setting.IPAddress,
                    setting.Port,
                    setting.TimeoutMillisecond,
                    setting.CommunityName,
                    oid,
                    ref value);
            }

            return nRet;
        }

        /// <summary>
        /// SNMP設定
        /// </summary>
        /// <param name="oid"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int SetValue(string oid, string value)
        {
            int nRet = -1;
            Snmp s = new Snmp();

            if (m_SnmpSetting.Version == SnmpVersion.V3)
            {
                SnmpV3Setting setting = new SnmpV3Setting();
                setting = (SnmpV3Setting)m_SnmpSetting;

                // Unlike the Get calls, the Set calls take the new value before the OID, so
                // swapping these two string arguments would still compile but send the wrong data.
                nRet = s.SetOpenAPIEnableV3(
                    setting.IPAddress,
                    setting.Port,
                    setting.TimeoutMillisecond,
                    setting.UserName,
                    setting.ContextName,
                    "" + setting.AuthenticationAlgorithm,
                    setting.AuthenticationPassword,
                    "" + setting.EncryptionAlgorithm,
                    setting.PrivatePassword,
                    "" + setting.SecurityLevel,
                    value,
                    oid);
            }
            else if (m_SnmpSetting.Version == SnmpVersion.V2c)
            {
                SnmpV2cSetting setting = new SnmpV2cSetting();
                setting = (SnmpV2cSetting)m_SnmpSetting;

                nRet = s.SetOpenAPIEnableV2(
                    setting.IPAddress,
                    setting.Port,
                    setting.TimeoutMillisecond,
                    setting.CommunityName,
                    value,
                    oid);
            }
            else if (m_SnmpSetting.Version == SnmpVersion.V1)
            {
                SnmpV1Setting setting = new SnmpV1Setting();
                setting = (SnmpV1Setting)m_SnmpSetting;

                nRet = s.SetOpenAPIEnableV1(
                    setting.IPAddress,
                    setting.Port,
                    setting.TimeoutMillisecond,
                    setting.CommunityName,
                    value,
                    oid);
            }
            return nRet;
        }

        /// <summary>
        /// IPv6チェック
        /// </summary>
        /// <param name="strIpAddress"></param>
        /// <returns></returns>
        private string Ipv6Check(string strIpAddress)
        {
            // Unwraps a bracketed address before parsing; for example a bracketed IPv6 literal
            // loses its brackets, parses as InterNetworkV6 and comes back as udp6: followed by the
            // literal in brackets, while a plain IPv4 literal comes back unchanged.
            String _ipv6Address = strIpAddress;

            // An empty string throws IndexOutOfRangeException on the first index, and brackets are
            // removed only when both the first and the last character are present.
            if (_ipv6Address[0] == '[' && _ipv6Address[strIpAddress.Length - 1] == ']')
            {
                _ipv6Address = strIpAddress.Substring(1, strIpAddress.Length - 2);
            }
            // IPAddress.Parse throws FormatException for text that is not an IP literal, so host
            // names are not accepted.
            System.Net.IPAddress ipadrs = System.Net.IPAddress.Parse(_ipv6Address);

            if (ipadrs.AddressFamily == AddressFamily.InterNetworkV6)
            {
                return "udp6:[" + _ipv6Address + "]";
            }
            else if (ipadrs.AddressFamily == AddressFamily.InterNetwork)
            {
                return _ipv6Address;
            }

            return null;
        }
    }
}
