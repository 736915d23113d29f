/*
 * Holds the DefineItem references for a list of encryption levels: the group item, its array size
 * and the level entry. Fields start null and each property is a bare get/set with no checks. A new
 * instance therefore returns null from every property until it is populated.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class EncryptionLevelList
    {
        // スキャン出力対象の暗号PDFレベル
        private DefineItem m_ThisItem = null;

        // 配列数
        private DefineItem m_ArraySize = null;

        // 暗号化レベル
        private DefineItem m_EncryptionLevel = null;

        // コンストラクタ
        public EncryptionLevelList()
        {
        }

        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        public DefineItem ArraySize
        {
            get { return this.m_ArraySize; }
            set { this.m_ArraySize = value; }
        }

        public DefineItem EncryptionLevel
        {
            get { return this.m_EncryptionLevel; }
            set { this.m_EncryptionLevel = value; }
        }
    }
}
