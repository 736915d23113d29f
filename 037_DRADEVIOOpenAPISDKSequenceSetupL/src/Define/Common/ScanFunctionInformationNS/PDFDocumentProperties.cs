/*
 * Holds the PDF document properties definition: the item for the block itself and a
 * FileNameSetToTitleList definition nested beneath it. Both properties simply store and return
 * what they are given, so building or reading the nested list is up to the caller.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class PDFDocumentProperties
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// FileNameSetToTitleList定義クラス
        /// </summary>
        private FileNameSetToTitleList m_FileNameSetToTitleList;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// FileNameSetToTitleList定義プロパティ
        /// </summary>
        public FileNameSetToTitleList FileNameSetToTitleList
        {
            get { return m_FileNameSetToTitleList; }
            set { m_FileNameSetToTitleList = value; }
        }
        #endregion
    }
}
