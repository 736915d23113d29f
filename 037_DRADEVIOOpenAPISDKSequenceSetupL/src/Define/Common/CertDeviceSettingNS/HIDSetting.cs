/*
 * Holds four DefineItem values for a reception device: the item itself, a block number, a start
 * position and ID usage. Each property only stores and returns its field, with no checks. The
 * constructor assigns nothing, so each member reads as its type's default until it is set.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS
{
    /// <summary>
    /// 受付機専用情報
    /// </summary>
    public class HIDSetting
    {
        /// <summary>項目名</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;
        /// <summary>ブロック番号</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_BlockNo;
        /// <summary>先頭位置</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_StartPosition;
        /// <summary>ID使用情報</summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ID;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HIDSetting() { }

        /// <summary>
        /// 項目名
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// ブロック番号
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem BlockNo
        {
            // No range check is made here, and nothing ties the block number to StartPosition;
            // each is stored on its own.
            get { return m_BlockNo; }
            set { m_BlockNo = value; }
        }
        /// <summary>
        /// 先頭位置
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem StartPosition
        {
            get { return m_StartPosition; }
            set { m_StartPosition = value; }
        }
        /// <summary>
        /// ID使用情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ID
        {
            // Returns whatever was last assigned to ID, or the default if it was never set.
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
