/*
 * Groups the OCR capability lists: the node's own DefineItem plus four list objects for the OCR
 * function enable list, recognition languages, rotation adjustment and output methods. Each list
 * has its own type and each property is a plain get/set, so every list may be set, replaced or
 * left null independently. Nothing is created in the constructor.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class Ocr
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //OCR機能リスト
        private EnableList m_EnableList;

        //認識対象言語リスト
        private LanguageSelectionList m_LanguageSelectionList;

        //方向補正リスト
        private AdjustRotationList m_AdjustRotationList;

        //OCR出力方法リスト
        private OcrOutputMethodList m_OutputMethodList;


        public Ocr()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public EnableList EnableList
        {
            set { this.m_EnableList = value; }
            get { return this.m_EnableList; }
        }

        public LanguageSelectionList LanguageSelectionList
        {
            set { this.m_LanguageSelectionList = value; }
            get { return this.m_LanguageSelectionList; }
        }

        public AdjustRotationList AdjustRotationList
        {
            set { this.m_AdjustRotationList = value; }
            get { return this.m_AdjustRotationList; }
        }

        /// <summary>
        /// The property is named OutputMethodList while its type is OcrOutputMethodList.
        /// </summary>
        public OcrOutputMethodList OutputMethodList
        {
            set { this.m_OutputMethodList = value; }
            get { return this.m_OutputMethodList; }
        }
    }
}
