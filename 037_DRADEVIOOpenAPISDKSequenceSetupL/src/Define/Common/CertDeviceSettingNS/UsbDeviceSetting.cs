/*
 * Holds the vendor ID and product ID entries for one USB device, along with the item that locates
 * this node, as three DefineItem values behind plain get/set properties. The class creates none of
 * them, so each stays unset until a caller assigns it.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS
{
    /// <summary>
    /// USBデバイスの許可する、拒否するの指定
    /// </summary>
    public class UsbDeviceSetting
    {
        /// <summary>
        /// Item_.xmlで設定される相対X-Path
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// ベンダID
        /// </summary>
        private DefineItem m_VendorID;

        /// <summary>
        /// 製品ID
        /// </summary>
        private DefineItem m_ProductID;

        #region プロパティ

        /// <summary>
        /// Item_.xmlで設定される相対X-Pathのアクセサプロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            // The getters and setters do no checking or conversion. Reading a property returns
            // exactly what was last assigned.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        /// <summary>
        /// ベンダIDのアクセサプロパティ
        /// </summary>
        public DefineItem VendorID
        {
            // VendorID and ProductID are independent. Setting one does not touch the other or
            // ThisItem.
            get { return this.m_VendorID; }
            set { this.m_VendorID = value; }
        }
        /// <summary>
        /// 製品IDのアクセサプロパティ
        /// </summary>
        public DefineItem ProductID
        {
            get { return this.m_ProductID; }
            set { this.m_ProductID = value; }
        }

        #endregion
    }
}
