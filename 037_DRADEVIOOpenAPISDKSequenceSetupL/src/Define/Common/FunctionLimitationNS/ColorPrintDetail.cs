/*
 * Groups four DefineItem references for color printing limits: one for the group itself, one for
 * print, one for send-linked print and one for local copy. Every field starts null. Each property
 * reads or replaces its field with no checks, so callers must fill the fields before reading them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionLimitationNS
{
    public class ColorPrintDetail
    {
        // カラー印刷詳細情報
        private DefineItem m_ThisItem = null;

        // 印刷機能のカラー印刷
        private DefineItem m_PrintDetail = null;

        // 送信連携
        private DefineItem m_PrintSendDetail = null;

        // ローカルコピー
        private DefineItem m_CopyDetail = null;

        // コンストラクタ
        public ColorPrintDetail()
        {
        }

        /// <summary>
        /// Stays null until set. The other three properties behave the same way.
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        public DefineItem PrintDetail
        {
            get { return this.m_PrintDetail; }
            set { this.m_PrintDetail = value; }
        }

        public DefineItem PrintSendDetail
        {
            get { return this.m_PrintSendDetail; }
            set { this.m_PrintSendDetail = value; }
        }

        public DefineItem CopyDetail
        {
            get { return this.m_CopyDetail; }
            set { this.m_CopyDetail = value; }
        }
    }
}
