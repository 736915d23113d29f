/*
 * Holds the definitions for original type information: the element's DefineItem plus an
 * OriginalTypeList and a PhotoTypeList. All three are created when the object is built. The
 * getters return non-null objects until a setter replaces them, possibly with null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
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
}
