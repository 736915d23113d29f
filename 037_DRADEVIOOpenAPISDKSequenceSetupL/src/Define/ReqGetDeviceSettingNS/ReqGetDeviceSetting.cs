/*
 * Holds the definition entries for a device-setting retrieval request: ThisItem describes the
 * request node itself and SettingType is the entry that chooses what to fetch. Both are plain
 * get/set wrappers with no checks, so each stays null until a caller assigns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS
{
    /// <summary>
    /// デバイス詳細設定情報取得
    /// </summary>
    public class ReqGetDeviceSetting
    {
        #region フィールド
        // 現在の項目定義
        private DefineItem m_ThisItem;
        // 取得対象[全部(0) ジョブログ1]
        private DefineItem m_SettingType;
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
        /// 取得対象[全部(0) ジョブログ1]
        /// </summary>
        public DefineItem SettingType
        {
            get { return m_SettingType; }
            set { m_SettingType = value; }
        }

        #endregion
    }
}
