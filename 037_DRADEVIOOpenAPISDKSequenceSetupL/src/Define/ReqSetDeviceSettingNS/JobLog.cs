using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.JobLogFunctionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetDeviceSettingNS
{
    /// <summary>
    /// Job log part of the device setting request. It groups an Enable item with the all-users and
    /// per-function job log states.
    /// </summary>
    public class JobLog
    {
        /// <summary>
        /// Stores this item definition information. / 本項目定義情報が格納されます.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// It stores whether to be possible. / 設定可能かどうかが格納されます.
        /// </summary>
        private DefineItem m_Enable;
        /// <summary>
        /// It stores a setting state of the job log function which are valid for all users. / 把握可能なすべてのユーザーに適用したジョブログ機能の設定状態が格納されます.
        /// </summary>
        private FullSetting m_FullSetting;
        /// <summary>
        /// The setting state of the job log function valid for by a function stores. / 機能別に適用したジョブログ機能の設定状態を格納します.
        /// </summary>
        private JobLogFunction m_JobLogFunction;

        /// <summary>
        /// constructor / 初期化
        /// </summary>
        public JobLog()
        {
        }
        /// <summary>
        /// Acquire and Set this definition item information. / 本項目定義情報を取得、設定します. 
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire and Set a state to install / 設置状態を取得、設定します.
        /// </summary>
        public DefineItem Enable
        {
            // Enable is stored on its own and does not change FullSetting or JobLogFunction.
            // Callers must keep the three consistent themselves.
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        /// <summary>
        /// Acquire and Set a setting state of the job log function which are valid for all users. / 把握可能なすべてのユーザーに適用したジョブログ機能の設定状態を取得、設定します.
        /// </summary>
        public FullSetting FullSetting
        {
            // FullSetting and JobLogFunction can both be set at once, and this class gives neither
            // priority.
            get { return m_FullSetting; }
            set { m_FullSetting = value; }
        }
        /// <summary>
        /// The setting state of the job log function valid for by a function to acquire and set to / 機能別に適用したジョブログ機能の設定状態を取得、設定します.
        /// </summary>
        public JobLogFunction JobLogFunction
        {
            get { return m_JobLogFunction; }
            set { m_JobLogFunction = value; }
        }
    }
}
