/*
 * Describes one document size entry: a DefineItem for the node itself and a DefineItem for the
 * size, both null until set through their plain get/set properties.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DocumentSizeListNS
{
    public class DocumentSize
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //原稿サイズ
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Size;


        /// <summary>
        /// Creates the entry with both items unset.
        /// </summary>
        public DocumentSize()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Size
        {
            set { this.m_Size = value; }
            get { return this.m_Size; }
        }
    }
}
