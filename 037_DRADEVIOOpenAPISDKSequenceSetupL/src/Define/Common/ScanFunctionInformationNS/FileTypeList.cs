/*
 * Holds a ThisItem DefineItem with ArraySize and FileType entries behind plain get/set properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class FileTypeList
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        /// <summary>
        /// ArraySize and FileType are separate items; nothing here links one to the other, so
        /// setting one leaves the other unchanged.
        /// </summary>
        private DefineItem m_ArraySize = new DefineItem();
        private DefineItem m_FileType = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //ArraySize
        public DefineItem ArraySize
        {
            get { return this.m_ArraySize; }
            set { this.m_ArraySize = value; }
        }
        //FileType
        public DefineItem FileType
        {
            get { return this.m_FileType; }
            set { this.m_FileType = value; }
        }
    }
}
