/*
 * Holds the definition items for one custom setting entry in a custom-control response: the
 * entry's own path and the ID of its target. Both are get/set properties with no checks, and both
 * are null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomControlNS
{
    /// <summary>
    /// カスタム設定クラス
    /// </summary>
    public class CustomSetting
    {
        /// <summary>
        /// ＰＧ自分自身のパス
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// カスタム設定対象の識別ＩＤ
        /// </summary>
        private DefineItem m_ID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomSetting()
        {
        }

        /// <summary>
        /// ＰＧ自分自身のパスの取得・設定
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// カスタム設定対象の識別ＩＤの取得・設定
        /// </summary>
        public DefineItem ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                // The identifier is held as a DefineItem, like ThisItem, rather than as a plain
                // value.
                m_ID = value;
            }
        }
    }
}
