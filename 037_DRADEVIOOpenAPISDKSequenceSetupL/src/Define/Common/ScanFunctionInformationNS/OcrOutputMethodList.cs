/*
 * Holds the DefineItem references for a list of OCR output methods: the group item, its array size
 * and the output method entry. Fields start null and each property is a bare get/set that stores
 * any assigned value, null included.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class OcrOutputMethodList
    {
        // OCR可能な原稿の出力データフォーマット
        private DefineItem m_ThisItem = null;

        // 配列数
        private DefineItem m_ArraySize = null;

        // 出力方式
        private DefineItem m_OutputMethod = null;

        // コンストラクタ
        public OcrOutputMethodList()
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

        public DefineItem OutputMethod
        {
            get { return this.m_OutputMethod; }
            set { this.m_OutputMethod = value; }
        }
    }
}
