/*
 * Describes the job log section of a device-setting response. ThisItem is the section node and
 * Enable is the entry for its on/off state. FullSetting and JobLogFunction are nested objects from
 * the shared Common namespaces that hold the all-operations log settings and the job log function
 * settings. Each property just stores and returns its backing field, so callers build the tree by
 * assigning each part, and any member left unset stays null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.JobLogFunctionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetDeviceSettingNS
{
    /// <summary>
    /// ジョブログ
    /// </summary>
    public class JobLog
    {
        #region フィールド
        // 現在の項目定義
        private DefineItem m_ThisItem;
        // 有効/無効 [省略(0) 無効 有効]
        private DefineItem m_Enable;
        // 全操作操作ログ
        private FullSetting m_FullSetting;
        // ジョブログ機能
        private JobLogFunction m_JobLogFunction;
        #endregion

        #region プロパティ
        /// <summary>
        /// 現在の項目定義
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// 有効/無効 [省略(0) 無効 有効]
        /// </summary>
        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// 全操作操作ログ
        /// </summary>
        public FullSetting FullSetting
        {
            get { return m_FullSetting; }
            set { m_FullSetting = value; }
        }

        /// <summary>
        /// ジョブログ機能
        /// </summary>
        public JobLogFunction JobLogFunction
        {
            get { return m_JobLogFunction; }
            set { m_JobLogFunction = value; }
        }

        #endregion

    }
}
