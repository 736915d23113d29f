/*
 * Holds ThisItem, ID and Address as DefineItem entries behind plain get/set properties; nothing
 * here checks ID or Address or ties them together.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SpecialAddressListNS
{
    public class SpecialAddress
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        /// <summary>
        /// Each new instance gets its own items, so the getters return non-null until a setter
        /// stores null.
        /// </summary>
        private DefineItem m_ID = new DefineItem();
        private DefineItem m_Address = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //ID
        public DefineItem ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        //Address
        public DefineItem Address
        {
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }
    }
}
