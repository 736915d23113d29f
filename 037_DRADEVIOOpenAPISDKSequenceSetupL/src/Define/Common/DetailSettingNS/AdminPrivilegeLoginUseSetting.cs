/*
 * Holds two DefineItem references, ThisItem and Enable, behind get/set properties that store and
 * return each value as given, with no check.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// AdminPrivilegeLoginUseSettingクラス
    /// </summary>
    public class AdminPrivilegeLoginUseSetting
    {

        #region メンバー

        // 詳細設定内容

        private DefineItem m_ThisItem;

        /// <summary>
        /// Left null until a caller assigns it, as is m_ThisItem.
        /// </summary>
        private DefineItem m_Enable;

        #endregion

        # region プロパティ

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        #endregion
    }
}
