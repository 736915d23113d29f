/*
 * Describes the operator information of a delete language data request with the same two members
 * as the browser certificate variant in its own namespace: the node's DefineItem and an authKey
 * DefineItem, both null until set.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS
{
    public class OperatorInfo
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //authKey
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_AuthKey;

        public OperatorInfo()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem AuthKey
        {
            set { this.m_AuthKey = value; }
            get { return this.m_AuthKey; }
        }
    }
}
