/*
 * Holds a ThisItem DefineItem plus Simplex and Duplex entries behind plain get/set properties;
 * nothing here makes the two exclusive or checks either one.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintSideAccountNS
{
    public class PrintSideAccount
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private DefineItem m_Simplex = new DefineItem();
        private DefineItem m_Duplex = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //Simplex
        public DefineItem Simplex
        {
            get { return this.m_Simplex; }
            // Assignment replaces the stored object wholesale with no null check; after Simplex =
            // null the getter returns null.
            set { this.m_Simplex = value; }
        }
        //Duplex
        public DefineItem Duplex
        {
            get { return this.m_Duplex; }
            set { this.m_Duplex = value; }
        }
    }
}
