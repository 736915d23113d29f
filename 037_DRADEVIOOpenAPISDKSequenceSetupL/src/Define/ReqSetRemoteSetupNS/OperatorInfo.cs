/*
 * Holds the operator information group for remote setup: its own DefineItem and the authentication
 * key item. Both start null. The properties store and return whatever is assigned, without checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS
{
    public class OperatorInfo
    {
        // オペレータ情報  
        private DefineItem m_ThisItem = null;

        // 認証キー
        private DefineItem m_AuthKey = null;

        // コンストラクタ
        public OperatorInfo()
        {
        }

        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        public DefineItem AuthKey
        {
            get { return this.m_AuthKey; }
            set { this.m_AuthKey = value; }
        }
    }
}
