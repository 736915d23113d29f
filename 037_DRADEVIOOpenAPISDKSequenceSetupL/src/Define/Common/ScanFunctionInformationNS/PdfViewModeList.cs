/*
 * Describes the list of initial view states for PDF output: the node's own DefineItem, a list size
 * DefineItem and one PdfViewMode DefineItem. As with the other size-and-element pairs, the element
 * is a single field rather than a collection, and all three are null until set through their plain
 * properties.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class PdfViewModeList
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //PDF出力時の初期表示状態リストサイズ
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ArraySize;

        //PDF出力時の初期表示状態
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_PdfViewMode;


        public PdfViewModeList()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ArraySize
        {
            set { this.m_ArraySize = value; }
            get { return this.m_ArraySize; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem PdfViewMode
        {
            set { this.m_PdfViewMode = value; }
            get { return this.m_PdfViewMode; }
        }
    }
}
