namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// Typeに応じた詳細設定
    /// For Type D
    /// </summary>
    public class TypeD
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //OpenAPIプロトコル設定
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;

        //TypeDの機能
        private ScanTypeDFunction m_ScanTypeDFunction;

        //SearchablePDFの追加ファイル名記載
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;


        /// <summary>
        /// The constructor builds none of the three nested definitions; all of them stay null until
        /// assigned.
        /// </summary>
        public TypeD()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        /// <summary>
        /// Protocol setting, TypeD functions and searchable-PDF file naming are nested definitions,
        /// not DefineItems, so checking them means descending into their members.
        /// </summary>
        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            set { this.m_OpenAPIProtocolSetting = value; }
            get { return this.m_OpenAPIProtocolSetting; }
        }

        public ScanTypeDFunction ScanTypeDFunction
        {
            set { this.m_ScanTypeDFunction = value; }
            get { return this.m_ScanTypeDFunction; }
        }

        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName
        {
            set { this.m_SearchablePdfAdditionalFileName = value; }
            get { return this.m_SearchablePdfAdditionalFileName; }
        }
    }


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
        /// Pull function setting: AppNode, AuthenticationType and WithRelayServerAuthentication are
        /// single items; only JobNotifySetting is a nested definition.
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

        /// <summary>
        /// Although the field comment speaks of a relay server password, this member holds a
        /// DefineItem describing that field, not a password value.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem WithRelayServerAuthentication
        {
            set { this.m_WithRelayServerAuthentication = value; }
            get { return this.m_WithRelayServerAuthentication; }
        }
    }


    /// <summary>
    /// Type C利用時のアプリケーション起動情報(「制御可能な状態」)
    /// </summary>
    public class ControlState
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //認証デバイス
        private AuthenticationDevice m_AuthenticationDevice;

        //制御可能状態
        private State m_State;


        /// <summary>
        /// Used for the Type C application start information. Both members are nested definitions
        /// and stay null until assigned.
        /// </summary>
        public ControlState()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public AuthenticationDevice AuthenticationDevice
        {
            set { this.m_AuthenticationDevice = value; }
            get { return this.m_AuthenticationDevice; }
        }

        /// <summary>
        /// Property and type share the name State; C# allows this, but inside this class a bare
        /// State may name either the member or the type depending on context.
        /// </summary>
        public State State
        {
            set { this.m_State = value; }
            get { return this.m_State; }
        }
    }


    /// <summary>
    /// プロキシー設定
    /// </summary>
    public class ApplicationProxySetting
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //プロキシー使用区分
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Enable;

        //プロキシ認証除外ホスト名
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Bypass;


        /// <summary>
        /// Proxy setting: Enable describes whether a proxy is used, Bypass the hosts left out;
        /// nothing here requires Bypass to be set when Enable is.
        /// </summary>
        public ApplicationProxySetting()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Bypass
        {
            set { this.m_Bypass = value; }
            get { return this.m_Bypass; }
        }
    }
}
