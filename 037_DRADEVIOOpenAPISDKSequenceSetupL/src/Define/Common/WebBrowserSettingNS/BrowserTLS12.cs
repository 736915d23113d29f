/*
 * Pairs the DefineItem for the browser TLS 1.2 setting group with the item for its on/off flag.
 * Both start null and are set and read through plain properties with no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class BrowserTLS12
    {
        // TLS12機能詳細情報
        private DefineItem m_ThisItem = null;

        // TLS1.2機能を有効にする／しない 
        private DefineItem m_Enable = null;

        // コンストラクタ
        public BrowserTLS12()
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
    }
}
