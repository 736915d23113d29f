/*
 * Groups the definition items of a pull function setting: the element itself, AppNode,
 * AuthenticationType and WithRelayServerAuthentication as DefineItems, plus a nested
 * JobNotifySetting. No field has an initialiser, so every property is null until assigned. The
 * class only stores references; it checks nothing and imposes no order on the setters.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// Pull機能設定
    /// </summary>
    public class PullFunction
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //Pull機能
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_AppNode;

        //ジョブ終了通知手段
        private JobNotifySetting m_JobNotifySetting;

        //認証手段
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_AuthenticationType;

        //中継サーバパスワード
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_WithRelayServerAuthentication;


        /// <summary>
        /// Leaves every field null; the five setters are the only way to fill an instance.
        /// </summary>
        public PullFunction()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem AppNode
        {
            set { this.m_AppNode = value; }
            get { return this.m_AppNode; }
        }

        /// <summary>
        /// This is the only nested settings object here; the other four properties are plain
        /// DefineItems.
        /// </summary>
        public JobNotifySetting JobNotifySetting
        {
            set { this.m_JobNotifySetting = value; }
            get { return this.m_JobNotifySetting; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem AuthenticationType
        {
            set { this.m_AuthenticationType = value; }
            get { return this.m_AuthenticationType; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem WithRelayServerAuthentication
        {
            set { this.m_WithRelayServerAuthentication = value; }
            get { return this.m_WithRelayServerAuthentication; }
        }
    }
}
