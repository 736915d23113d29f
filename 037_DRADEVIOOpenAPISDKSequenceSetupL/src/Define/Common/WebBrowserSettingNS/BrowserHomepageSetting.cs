/*
 * Holds a parent item and one address item. Both are CheckData.DefineItem references passed in and
 * out unchanged.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    /// <summary>
    /// ブラウザホームページ設定情報
    /// </summary>
    public class BrowserHomepageSetting
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_Address;

        /// <summary>
        /// 無し
        /// </summary>
        public BrowserHomepageSetting()
        {
            // Both fields start null until a caller sets them.
            m_ThisItem = null;
            m_Address = null;
        }

        /// <summary>
        /// 親カテゴリ項目情報
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            //*< Canonical GET
            get { return m_ThisItem; }
            //*< Canonical SET
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// アドレス
        /// </summary>
        public CheckData.DefineItem Address
        {
            // The setter stores the reference it is given, so assigning null clears the address
            // again.
            get { return m_Address; }
            set { m_Address = value; }
        }
    }
}
