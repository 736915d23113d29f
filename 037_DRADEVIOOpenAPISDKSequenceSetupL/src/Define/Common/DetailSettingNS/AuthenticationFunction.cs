using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// AuthenticationFunctionクラス
    /// </summary>
    public class AuthenticationFunction
    {
        /// <summary>
        /// This
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// ダウンロード方法
        /// </summary>
        private DefineItem m_DownloadType = null;
        /// <summary>
        /// 認証用ユーザー情報を各機能で共有する(1)
        /// </summary>
        private DefineItem m_ConfirmationScreen = null;
        /// <summary>
        /// 認証用ユーザー情報を各機能で共有する(2)
        /// </summary>
        private DefineItem m_Authentication = null;
        /// <summary>
        /// 認証用ユーザー情報を各機能で共有する(3)
        /// </summary>
        private DefineItem m_FunctionLimit = null;
        /// <summary>
        /// 認証用ユーザー情報を各機能で共有する(4)
        /// </summary>
        private DefineItem m_CounterManagement = null;
        /// <summary>
        /// 認証用ユーザー情報を各機能で共有する(5)
        /// </summary>
        private DefineItem m_CounterLimit = null;
        /// <summary>
        /// 認証用ユーザー情報を各機能で共有する(6)
        /// </summary>
        private DefineItem m_UserDefault = null;
        /// <summary>
        /// 認証用ユーザー情報を各機能で共有する(7)
        /// </summary>
        private DefineItem m_UserAddress = null;
        /// <summary>
        /// 認証用ユーザー情報を各機能で共有する(8)
        /// </summary>
        private DefineItem m_UserBox = null;
        /// <summary>
        /// ユーザー設定集計
        /// </summary>
        private UserConfigurationNS.UserConfiguration m_UserConfiguration = null;
        /// <summary>
        /// ユーザー認証以外のネットワーク機器認証
        /// </summary>
        private DefineItem m_NetworkDeviceAuthentication = null;
        /// <summary>
        /// ゲストユーザーの自動作成
        /// </summary>
        private DefineItem m_AutoEnablePublic = null;
        /// <summary>
        /// 各社費用管理  
        /// </summary>
        private CostCenterSetting m_CostCenterSetting = null;

        /// <summary>
        /// プロパティ ThisItem
        /// このクラス情報
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // This class holds mostly flat items plus two nested objects, UserConfiguration and
            // CostCenterSetting, and all of its fields start null.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ DownloadType
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem DownloadType
        {
            // DownloadType is read back exactly as last set, and no default value is supplied.
            get { return m_DownloadType; }
            set { m_DownloadType = value; }
        }

        /// <summary>
        /// プロパティ ConfirmationScreen
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ConfirmationScreen
        {
            // ConfirmationScreen through UserBox are eight separate items. Each must be set on its
            // own, and setting one never changes the others.
            get { return m_ConfirmationScreen; }
            set { m_ConfirmationScreen = value; }
        }

        /// <summary>
        /// プロパティ Authentication
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Authentication
        {
            // This Authentication is a DefineItem, unlike DetailSetting.Authentication, which is
            // an Authentication object, so the shared name does not make them the same value.
            get { return m_Authentication; }
            set { m_Authentication = value; }
        }

        /// <summary>
        /// プロパティ FunctionLimit
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem FunctionLimit
        {
            get { return m_FunctionLimit; }
            set { m_FunctionLimit = value; }
        }

        /// <summary>
        /// プロパティ CounterManagement
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem CounterManagement
        {
            // CounterManagement and CounterLimit are distinct items, so one being set says nothing
            // about the other.
            get { return m_CounterManagement; }
            set { m_CounterManagement = value; }
        }

        /// <summary>
        /// プロパティ CounterLimit
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem CounterLimit
        {
            // CounterLimit here is a single DefineItem, while CounterLimitSetting is a separate
            // class, and this class holds no reference to it.
            get { return m_CounterLimit; }
            set { m_CounterLimit = value; }
        }

        /// <summary>
        /// プロパティ UserDefault
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem UserDefault
        {
            get { return m_UserDefault; }
            set { m_UserDefault = value; }
        }

        /// <summary>
        /// プロパティ UserAddress
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem UserAddress
        {
            get { return m_UserAddress; }
            set { m_UserAddress = value; }
        }

        /// <summary>
        /// プロパティ UserBox
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem UserBox
        {
            get { return m_UserBox; }
            set { m_UserBox = value; }
        }

        /// <summary>
        /// プロパティ UserConfiguration
        /// 取得/設定可能
        /// UserConfigurationクラス
        /// </summary>
        public UserConfigurationNS.UserConfiguration UserConfiguration
        {
            // The type is reached through UserConfigurationNS, so moving or renaming that
            // namespace breaks this declaration.
            get { return m_UserConfiguration; }
            set { m_UserConfiguration = value; }
        }

        /// <summary>
        /// プロパティ NetworkDeviceAuthentication
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem NetworkDeviceAuthentication
        {
            // NetworkDeviceAuthentication is independent of the eight items above, so setting them
            // does not set it.
            get { return m_NetworkDeviceAuthentication; }
            set { m_NetworkDeviceAuthentication = value; }
        }

        /// <summary>
        /// プロパティ AutoEnablePublic
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem AutoEnablePublic
        {
            // Stored as given with no check, so null leaves the item unset.
            get { return m_AutoEnablePublic; }
            set { m_AutoEnablePublic = value; }
        }

        /// <summary>
        /// プロパティ CostCenterSetting
        /// 取得/設定可能
        /// CostCenterSettingクラス
        /// </summary>
        public CostCenterSetting CostCenterSetting
        {
            // CostCenterSetting is a nested object and, like UserConfiguration, needs a null check
            // before its members are read.
            get { return m_CostCenterSetting; }
            set { m_CostCenterSetting = value; }
        }
    }
}
