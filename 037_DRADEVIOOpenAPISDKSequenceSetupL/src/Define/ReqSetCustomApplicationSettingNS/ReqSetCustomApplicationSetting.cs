/*
 * Groups the definition data for a SetCustomApplicationSetting request. It holds a DefineItem for
 * the request itself, an AppButton object, a DefineItem for Kind, and an
 * ApplicationGroupingSetting object taken from the Common namespace. No constructor exists, so
 * every field starts null, and the properties read and write the fields directly.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS
{
    /// <summary>
    /// SetCustomApplicationSettingの要求データ情報クラス
    /// </summary>
    public class ReqSetCustomApplicationSetting
    {

        #region フィールド

        /// <summary>
        /// DefineItemクラス
        /// </summary>
        private CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// AppButtonクラス
        /// </summary>
        private AppButton m_AppButton;

        /// <summary>
        /// Kindクラス
        /// </summary>
        private CheckData.DefineItem m_Kind;

        /// <summary>
        /// ApplicationGroupingSettingクラス
        /// </summary>
        private Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting m_ApplicationGroupingSetting;

        #endregion

        #region プロパティ

        /// <summary>
        /// DefineItemクラスプロパティ。
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// AppButtonクラスプロパティ
        /// </summary>
        public AppButton AppButton
        {
            // AppButton is a nested object with its own members, unlike Kind below.
            get { return this.m_AppButton; }
            set { this.m_AppButton = value; }
        }

        /// <summary>
        /// Kindクラスプロパティ
        /// </summary>
        public CheckData.DefineItem Kind
        {
            // Kind is a single DefineItem with no class of its own.
            get { return this.m_Kind; }
            set { this.m_Kind = value; }
        }

        /// <summary>
        /// ApplicationGroupingSettingクラスプロパティ
        /// </summary>
        public Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting ApplicationGroupingSetting
        {
            // The type comes from Common.ApplicationGroupingSettingNS rather than this request's
            // namespace.
            get { return this.m_ApplicationGroupingSetting; }
            set { this.m_ApplicationGroupingSetting = value; }
        }

        #endregion
    }
}
