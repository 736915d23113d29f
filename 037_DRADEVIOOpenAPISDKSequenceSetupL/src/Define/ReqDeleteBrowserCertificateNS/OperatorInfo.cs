/*
 * Describes the operator information of a delete browser certificate request as the node's own
 * DefineItem and a DefineItem for the authKey. Both start null, and the properties store and
 * return them unchanged.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS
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
