/*
 * A serializable data model that holds a device's IP address and MAC address as strings, with XML
 * serialization inherited from DataModelsBase. Clone copies both fields into a new instance.
 * Equals compares the fields one at a time: two nulls are equal, a null and a non-null are not,
 * and two non-null strings must be equal by ordinal, case-sensitive comparison. Putting ANY_DEVICE
 * in IPAddress marks a notification meant for all devices.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF.Exceptionfs;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF.Application;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.AddressInfoNS
{
    /// <summary>
    /// アドレス情報構造体クラス
    /// </summary>
    [Serializable]
    public class AddressInfo : DataModelsBase
    {
        /// <summary>
        /// 全てのデバイスへの通知処理を表す定数
        /// </summary>
        public const String ANY_DEVICE = "_@_ANY_DEVICE_@_";

        /// <summary>
        /// IPアドレス
        /// </summary>
        private String m_IPAddress = null;

        /// <summary>
        /// Macアドレス
        /// </summary>
        private String m_MacAddress = null;

        // コンストラクタ
        /// <summary>
        /// AddressInfoのデフォルトコンストラクタ
        /// </summary>
        public AddressInfo()
        {
        }

        /// <summary>
        /// シリアライズメソッド
        /// </summary>
        /// <returns>string型</returns>
        public new String XmlSerialize()
        {
            // Declared with new, so it hides the base method; the serialization itself is all done
            // by DataModelsBase.XmlSerialize.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズメソッド
        /// </summary>
        /// <param name="s">string型</param>
        /// <returns>AddressInfo型</returns>
        public AddressInfo XmlDeserialize(String s)
        {
            // Casts the object the base method returns to AddressInfo, so the XML must describe
            // this type.
            return (AddressInfo)base.XmlDeserialize(s);
        }
        #region Clone Method
        /// <summary>
        /// クローンメソッド
        /// </summary>
        public AddressInfo Clone()
        {
            // Copies the field values into a new instance; because strings are immutable, changing
            // a property on the clone never affects the original.
            AddressInfo addressInfo = new AddressInfo();
            addressInfo.IPAddress = m_IPAddress;
            addressInfo.MacAddress = m_MacAddress;
            return addressInfo;

        }
        #endregion

        #region Equals Method
        /// <summary>
        /// クラス毎に実装する同値比較メソッド
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>同値の場合はtrue、異なる場合はfalse</returns>
        public bool Equals(AddressInfo obj)
        {
            // A null argument is never equal, even though both fields of this instance may be
            // null.
            if (obj != null)
            {
                // ------
                // IPAddress
                // ------
                if (!((m_IPAddress == null) && (obj.IPAddress == null)))
                {
                    if (((m_IPAddress == null) && (obj.IPAddress != null)) ||
                            ((m_IPAddress != null) && (obj.IPAddress == null)) ||
                            !((m_IPAddress == null) || (obj.IPAddress == null)) &&
                         !obj.IPAddress.Equals(m_IPAddress))
                    {
                        return (false);
                    }
                }
                // ------
                // MacAddress
                // ------
                if (!((m_MacAddress == null) && (obj.MacAddress == null)))
                {
                    if (((m_MacAddress == null) && (obj.MacAddress != null)) ||
                            ((m_MacAddress != null) && (obj.MacAddress == null)) ||
                            !((m_MacAddress == null) || (obj.MacAddress == null)) &&
                         !obj.MacAddress.Equals(m_MacAddress))
                    {
                        return (false);
                    }
                }
                // Reached only when the IP and MAC addresses both matched, counting null against
                // null as a match.
                return (true);
            }
            // This is an overload rather than an override of object.Equals, so it runs only when
            // the argument's static type is AddressInfo.
            return (false);
        }
        #endregion
        #region プロパティ

        /// <summary>
        /// IPアドレスのプロパティ
        /// ANY_DEVICEを全てのデバイスへの通知処理とする
        /// </summary>
        public String IPAddress
        {
            get
            {
                return (this.m_IPAddress);
            }
            set
            {
                // No check is done: ANY_DEVICE, null and any other string are all stored exactly
                // as given.
                this.m_IPAddress = value;
            }
        }

        /// <summary>
        /// Macアドレスのプロパティ
        /// </summary>
        public String MacAddress
        {
            get
            {
                return (this.m_MacAddress);
            }
            set
            {
                this.m_MacAddress = value;
            }
        }
        #endregion
    }
}
