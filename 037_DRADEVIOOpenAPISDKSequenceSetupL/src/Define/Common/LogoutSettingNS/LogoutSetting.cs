/*
 * Holds two sequence data definitions for the logout setting, the element's own and its
 * ConfirmationScreen item, behind plain get/set properties that start null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LogoutSettingNS
{
    public class LogoutSetting
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ConfirmationScreen;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public LogoutSetting()
        {
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ConfirmationScreen
        {
            // Assigning null here is accepted silently, because no property in this class checks
            // its value.
            get { return m_ConfirmationScreen; }
            set { m_ConfirmationScreen = value; }
        }

    }
}
