/*
 * Describes the list of output methods for split book originals: the node's own DefineItem, a
 * DefineItem for the list size, and a DefineItem for the output method. Only one OutputMethod item
 * is held beside ArraySize, not an array, and all three start null and are stored as given.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class BookOriginalOutputMethodList
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //分割原稿出力方法リストサイズ
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ArraySize;

        //分割原稿出力方法
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_OutputMethod;


        public BookOriginalOutputMethodList()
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

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem OutputMethod
        {
            set { this.m_OutputMethod = value; }
            get { return this.m_OutputMethod; }
        }
    }
}
