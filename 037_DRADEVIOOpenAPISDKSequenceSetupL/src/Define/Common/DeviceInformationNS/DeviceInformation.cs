/*
 * Holds the DeviceInformation element as five DefineItem references: the usage state and the
 * product name, product ID, device ID and serial number items. Each property stores and returns
 * its reference unchanged. The constructor fills in none of them, so any of them may be null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DeviceInformationNS
{
    /// <summary>
    /// 要素 DeviceInformation 用のデータ格納クラス
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 ProductName を保存します。</summary>
        private DefineItem m_ProductName;
        /// <summary>要素 ProductID を保存します。</summary>
        private DefineItem m_ProductID;
        /// <summary>要素 DeviceID を保存します。</summary>
        private DefineItem m_DeviceID;
        /// <summary>要素 SerialNo を保存します。</summary>
        private DefineItem m_SerialNo;

        /// <summary>インスタンス生成</summary>
        public DeviceInformation()
        {
        }
        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            // Unassigned fields read as null because the constructor body is empty.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 ProductName へのアクセスを提供します。</summary>
        public DefineItem ProductName
        {
            get { return m_ProductName; }
            set { m_ProductName = value; }
        }
        /// <summary>要素 ProductID へのアクセスを提供します。</summary>
        public DefineItem ProductID
        {
            // ProductID and DeviceID are held in separate fields, and nothing here links or
            // compares them.
            get { return m_ProductID; }
            set { m_ProductID = value; }
        }
        /// <summary>要素 DeviceID へのアクセスを提供します。</summary>
        public DefineItem DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
        /// <summary>要素 SerialNo へのアクセスを提供します。</summary>
        public DefineItem SerialNo
        {
            // Setting SerialNo replaces the stored item outright, with no check on the new value.
            get { return m_SerialNo; }
            set { m_SerialNo = value; }
        }
    }
}
