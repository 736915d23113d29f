/*
 * Holds the client setting group for ubiquitous printing as four DefineItem references: the group,
 * an enable flag, a timeout and a print protocol setting. Each starts null, and each property
 * stores any assigned value, null included, without range or type checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS
{
    public class ClientSetting
    {
        // クライアント設定情報
        private DefineItem m_ThisItem = null;


        // 有効／無効
        private DefineItem m_Enable = null;

        // タイムアウト
        private DefineItem m_Timeout = null;

        // 印刷プロトコル
        private DefineItem m_PrintProtocolSetting = null;

        // コンストラクタ
        public ClientSetting()
        {

        }

        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        public DefineItem Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        /// <summary>
        /// Nothing here checks the timeout value or its unit.
        /// </summary>
        public DefineItem Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }

        public DefineItem PrintProtocolSetting
        {
            get { return this.m_PrintProtocolSetting; }
            set { this.m_PrintProtocolSetting = value; }
        }
    }
}
