/*
 * Holds the device information definition for the connection result notification. It has an item
 * for the block itself, DeviceID, TargetServerType and ServerAddressType items, and a
 * CommunicationConfirmationResultInfo definition. DefineItem and the result type both come from
 * the MessageSetup4_10Library namespaces imported above, not from SequenceSetupLibrary's own
 * CheckData, so the members carry that library's types directly. Values are stored and returned
 * unchanged.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.CheckData;
using DRADEVIO.OpenAPISDK.MessageSetup4_10Library.Define.Common.CommunicationConfirmationResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.RptNotifyConnectionResultInfoNS
{
    public class DeviceInformation
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// DeviceID定義クラス
        /// </summary>
        private DefineItem m_DeviceID;

        /// <summary>
        /// TargetServerType定義クラス
        /// </summary>
        private DefineItem m_TargetServerType;

        /// <summary>
        /// ServerAddressType定義クラス
        /// </summary>
        private DefineItem m_ServerAddressType;

        /// <summary>
        /// CommunicationConfirmationResultInfo定義クラス
        /// </summary>
        private CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// DeviceID定義プロパティ
        /// </summary>
        public DefineItem DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }

        /// <summary>
        /// TargetServerType定義プロパティ
        /// </summary>
        public DefineItem TargetServerType
        {
            get { return m_TargetServerType; }
            set { m_TargetServerType = value; }
        }

        /// <summary>
        /// ServerAddressType定義プロパティ
        /// </summary>
        public DefineItem ServerAddressType
        {
            // ServerAddressType is a separate item from TargetServerType; nothing here relates the
            // two.
            get { return m_ServerAddressType; }
            set { m_ServerAddressType = value; }
        }

        /// <summary>
        /// CommunicationConfirmationResultInfo定義プロパティ
        /// </summary>
        public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
        {
            // The nested result info is held as given; this class neither builds it nor reads its
            // contents.
            get { return m_CommunicationConfirmationResultInfo; }
            set { m_CommunicationConfirmationResultInfo = value; }
        }
        #endregion
    }
}
