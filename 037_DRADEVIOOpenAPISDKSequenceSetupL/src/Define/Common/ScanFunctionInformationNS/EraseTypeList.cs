/*
 * Holds the DefineItem references for a list of erase types: the group item, its array size and
 * the erase type entry. All three start null. The properties read and replace them with no checks,
 * so callers must populate them before use.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class EraseTypeList
    {
        // 読み取り領域外の黒スジ消し可能なスキャン原稿種類
        private DefineItem m_ThisItem = null;
        
        // 配列数
        private DefineItem m_ArraySize = null;

        // 消去種類
        private DefineItem m_EraseType = null;

        // コンストラクタ
        public EraseTypeList()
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

        public DefineItem EraseType
        {
            get { return this.m_EraseType; }
            set { this.m_EraseType = value; }
        }
    }
}
