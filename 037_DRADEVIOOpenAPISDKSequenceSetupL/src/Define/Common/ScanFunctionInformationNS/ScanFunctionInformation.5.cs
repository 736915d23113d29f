using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// OriginalTypeList and PhotoTypeList are separate members, each created with this object.
    /// Replacing one leaves the other untouched.
    /// </summary>
    public class OriginalTypeInfo
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private OriginalTypeList m_OriginalTypeList = new OriginalTypeList();
        private PhotoTypeList m_PhotoTypeList = new PhotoTypeList();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //OriginalTypeList
        public OriginalTypeList OriginalTypeList
        {
            get { return this.m_OriginalTypeList; }
            set { this.m_OriginalTypeList = value; }
        }
        //PhotoTypeList
        public PhotoTypeList PhotoTypeList
        {
            get { return this.m_PhotoTypeList; }
            set { this.m_PhotoTypeList = value; }
        }
    }

    /// <summary>
    /// ArraySize and FileType are independent single items. FileType is not a collection, and
    /// nothing ties ArraySize to how many file types exist.
    /// </summary>
    public class FileTypeList
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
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
