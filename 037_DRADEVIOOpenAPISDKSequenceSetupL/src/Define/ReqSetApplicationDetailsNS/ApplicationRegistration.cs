/*
 * Holds ThisItem, No and ID as DefineItem entries behind plain get/set properties, with no checks
 * on either value and no link between No and ID.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationDetailsNS
{
    public class ApplicationRegistration
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        /// <summary>
        /// Each field starts as a new DefineItem, so a fresh instance never yields null from its
        /// getters.
        /// </summary>
        private DefineItem m_No = new DefineItem();
        private DefineItem m_ID = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //No
        public DefineItem No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }
        //ID
        public DefineItem ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
    }
}
