/*
 * Holds the document size list definition: the item for the list itself, an ArraySize item giving
 * the count, and one DocumentSize definition describing an element. Types are written with the
 * full CheckData namespace instead of a using directive, which changes nothing at run time.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DocumentSizeListNS
{
    /// <summary>
    /// DocumentSizeList情報定義クラス
    /// </summary>
    public class DocumentSizeList
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// ArraySize定義クラス
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ArraySize;

        /// <summary>
        /// DocumentSize定義クラス
        /// </summary>
        private DocumentSize m_DocumentSize;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// ArraySize定義プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ArraySize
        {
            // ArraySize and DocumentSize are independent; nothing here keeps the count in step
            // with the element definition.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        /// DocumentSize定義プロパティ
        /// </summary>
        public DocumentSize DocumentSize
        {
            get { return m_DocumentSize; }
            set { m_DocumentSize = value; }
        }
        #endregion
    }
}
