/*
 * Holds the definitions for a file type list in the scan settings: its own DefineItem, an
 * ArraySize item and one FileType item, all DefineItem objects. The constructor is empty, so the
 * fields start as null. Each property stores or returns its field without validation or copying.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class FileTypeList
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///    ArraySize項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_ArraySize;
        /// <summary>
        ///    FileType項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_FileType;
        /// <summary>
        /// Creates nothing, so a caller must set ThisItem, ArraySize and FileType before a reader
        /// relies on them.
        /// </summary>
        public FileTypeList()
        {
        }

				/// <summary>
        ///    ThisItemのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ThisItem
        {
            set 
            {
                this.m_ThisItem = value;
            }
            get 
            {
                return this.m_ThisItem;
            }
        }

				/// <summary>
        ///    ArraySizeのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ArraySize
        {
            set 
            {
                this.m_ArraySize = value;
            }
            get 
            {
                return this.m_ArraySize;
            }
        }

				/// <summary>
        ///    FileTypeのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem FileType
        {
            // FileType holds one DefineItem, not a collection; the entry count is kept separately
            // in ArraySize.
            set 
            {
                this.m_FileType = value;
            }
            get 
            {
                return this.m_FileType;
            }
        }
    }
}
