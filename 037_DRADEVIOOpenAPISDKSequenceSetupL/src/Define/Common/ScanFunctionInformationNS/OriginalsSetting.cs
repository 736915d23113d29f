/*
 * Holds the originals setting definition: the item for the setting itself and one nested
 * SettingDetails definition, both stored and returned unchanged. SettingDetails keeps its default
 * value until a caller assigns it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class OriginalsSetting
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// SettingDetails定義クラス
        /// </summary>
        private SettingDetails m_SettingDetails;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// SettingDetails定義プロパティ
        /// </summary>
        public SettingDetails SettingDetails
        {
            get { return m_SettingDetails; }
            set { m_SettingDetails = value; }
        }
        #endregion
    }
}
