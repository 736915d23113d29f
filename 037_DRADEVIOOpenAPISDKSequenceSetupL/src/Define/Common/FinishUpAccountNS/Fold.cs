/*
 * Groups a ThisItem DefineItem with Booklet and Other entries, each behind a plain get/set
 * property, with no checks and no state shared between them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FinishUpAccountNS
{
    public class Fold
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private DefineItem m_Booklet = new DefineItem();
        private DefineItem m_Other = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            // The setter stores the given object as is, with no null check, so a null stored here
            // comes back from the getter.
            set { this.m_ThisItem = value; }
        }
        //Booklet
        public DefineItem Booklet
        {
            get { return this.m_Booklet; }
            set { this.m_Booklet = value; }
        }
        //Other
        public DefineItem Other
        {
            get { return this.m_Other; }
            set { this.m_Other = value; }
        }
    }
}
