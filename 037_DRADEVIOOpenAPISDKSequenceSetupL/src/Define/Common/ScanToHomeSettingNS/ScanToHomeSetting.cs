/*
 * Pairs the DefineItem for this setting group with the item for its show/hide flag. Both start
 * null and are exposed through plain properties that store whatever is assigned, null included.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanToHomeSettingNS
{
    public class ScanToHomeSetting
    {
        // HomeScan設定情報
        private DefineItem m_ThisItem = null;

        // HomeScanを表示する／しない 
        private DefineItem m_Enable = null;

        // コンストラクタ
        public ScanToHomeSetting()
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
