/*
 * Describes the notification URI of an execute-connect request as the node's own DefineItem and a
 * DefineItem for the notification address. The constructor sets neither, and the properties keep
 * whatever reference is assigned, including null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
    /// <summary>
    /// 通知設定URI
    /// </summary>
    public class URI
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //通知先アドレス
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_NotificationAddress;


        public URI()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }


        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem NotificationAddress
        {
            set { this.m_NotificationAddress = value; }
            get { return this.m_NotificationAddress; }
        }
    }
}
