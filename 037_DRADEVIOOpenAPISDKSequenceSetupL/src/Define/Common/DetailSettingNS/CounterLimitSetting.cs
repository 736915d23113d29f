using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// Declared in DetailSettingNS, the same namespace as DetailSetting, though it sits in its own
    /// file. Its members follow the same null-until-set rule.
    /// </summary>
    public class CounterLimitSetting
    {
        /// <summary>
        /// ThisItem
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// ジョブ強制削除
        /// </summary>
        private JobDelete m_JobDelete = null;
        /// <summary>
        /// 制限タイプ
        /// </summary>
        private DefineItem m_LimitType = null;
        /// <summary>
        /// オフフック時クイック発信ボタン
        /// </summary>
        private DefineItem m_OffHookQuickSendType = null;
        /// <summary>
        /// 現在の残額を表示する
        /// </summary>
        private DefineItem m_DisplayBalance = null;
        /// <summary>
        /// 表示する項目
        /// </summary>
        private DefineItem m_DisplayBalanceType = null;
        /// <summary>
        /// アカウント名表示の通知タイミング
        /// </summary>
        private AccountMapNotifyTiming m_AccountMapNotifyTiming = null;

        /// <summary>
        /// プロパティ ThisItem
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ JobDelete
        /// 取得/設定可能
        /// JobDeleteクラス
        /// </summary>
        public JobDelete JobDelete
        {
            // JobDelete is a nested object rather than a DefineItem, so it needs its own null
            // check before its members are read.
            get { return m_JobDelete; }
            set { m_JobDelete = value; }
        }

        /// <summary>
        /// プロパティ LimitType
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem LimitType
        {
            // LimitType is stored as given, and no allowed range is checked here.
            get { return m_LimitType; }
            set { m_LimitType = value; }
        }

        /// <summary>
        /// プロパティ OffHookQuickSendType
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem OffHookQuickSendType
        {
            get { return m_OffHookQuickSendType; }
            set { m_OffHookQuickSendType = value; }
        }

        /// <summary>
        /// プロパティ DisplayBalance
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem DisplayBalance
        {
            // DisplayBalance and DisplayBalanceType are separate items, and setting one leaves the
            // other unchanged.
            get { return m_DisplayBalance; }
            set { m_DisplayBalance = value; }
        }

        /// <summary>
        /// プロパティ DisplayBalanceType
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem DisplayBalanceType
        {
            get { return m_DisplayBalanceType; }
            set { m_DisplayBalanceType = value; }
        }

        /// <summary>
        /// プロパティ AccountMapNotifyTiming
        /// 取得/設定可能
        /// AccountMapNotifyTimingクラス
        /// </summary>
        public AccountMapNotifyTiming AccountMapNotifyTiming
        {
            // AccountMapNotifyTiming is also a nested object and is null until set.
            get { return m_AccountMapNotifyTiming; }
            set { m_AccountMapNotifyTiming = value; }
        }
    }
}
