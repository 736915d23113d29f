/*
 * Holds the DefineItem references for a list of encryption types: the group item, its array size
 * and the type entry. Fields start null and each property stores whatever is assigned, null
 * included. A new instance returns null everywhere until it is filled.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class EncryptionTypeList
    {
        // スキャン出力対象の暗号PDF方式
        private DefineItem m_ThisItem = null;

        // 配列数
        private DefineItem m_ArraySize = null;

        // 暗号化方式
        private DefineItem m_EncryptionType = null;

        // コンストラクタ
        public EncryptionTypeList()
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

        public DefineItem EncryptionType
        {
            get { return this.m_EncryptionType; }
            set { this.m_EncryptionType = value; }
        }
    }
}
