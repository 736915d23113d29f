namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// ユーザー認証時に表示されるWelcomeMessageに関するクラス
    /// </summary>
    public class WelcomeNote
    {
        /// <summary>
        /// WelcomeNoteを表示するか否かを設定するProperty
        /// </summary>
        private bool m_Visible;

        /// <summary>
        /// WelcomeNote欄に表示される文字列を設定するProperty
        /// </summary>
        /// <remarks>
        /// [0]プロパティからWelcomeMessage欄1に表示される文字列情報
        /// [1]プロパティからWelcomeMessage欄2に表示される文字列情報
        /// [2]プロパティからWelcomeMessage欄3に表示される文字列情報
        /// を設定します。
        /// </remarks>
        private string[] m_Texts;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WelcomeNote()
        {
            m_Visible = false;
            // Exactly three slots, one per message line, each starting as an empty string rather
            // than null.
            m_Texts = new string[3] { "", "", "" };
        }

        /// <summary>
        /// WelcomeNoteを表示するか否かを設定/取得するProperty
        /// </summary>
        public bool Visible
        {
             set{ m_Visible = value; }
             get { return m_Visible; }
        }

        /// <summary>
        /// WelcomeMessage欄に表示する文字列を取得するProperty
        /// </summary>
        /// <remarks>
        /// [0]プロパティからWelcomeMessage欄1に表示される文字列情報
        /// [1]プロパティからWelcomeMessage欄2に表示される文字列情報
        /// [2]プロパティからWelcomeMessage欄3に表示される文字列情報
        /// を設定します。
        /// </remarks>
        public string[] Texts
        {
            // Returns the internal array itself, so callers change the lines by writing to its
            // elements. There is no setter to replace the array or change its length.
            get { return m_Texts; }
        }
    }
}
