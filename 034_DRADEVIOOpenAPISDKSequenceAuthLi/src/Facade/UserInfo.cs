using System.Net.Mail;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// ユーザー情報クラス
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// ユーザーID
        /// </summary>
        private string m_UserID;

        /// <summary>
        /// ユーザー名
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// トラックID
        /// </summary>
        private string m_TrackID;

        /// <summary>
        /// トラック名
        /// </summary>
        private string m_TrackName;

        /// <summary>
        /// Hello Message
        /// </summary>
        /// <remarks>半角1文字、全角2文字を1文字とします。</remarks>
        private string m_HelloMessage;

        /// <summary>
        /// E-mailアドレス
        /// </summary>
        private MailAddress m_EmailAddress;
        
        /// <summary>
        /// Scan to Home Directory
        /// ホームディレクトリ
        /// </summary>
        private string m_ScanToHomeDirectory;

        /// <summary>
        /// Welcome Note情報
        /// </summary>
        private WelcomeNote m_WelcomeNote;

        /// <summary>
        /// SMBアクセスID
        /// </summary>
        private string m_SMBAccessID;

        /// <summary>
        /// SMBパスワード
        /// </summary>
        private string m_SMBPassword;

        /// <summary>
        /// ユーザ認証タイプ
        /// </summary>
        private UserAuthorityType m_UserAuthorityType;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserInfo()
        {
            // Every text field gets a sample value here. Only EmailAddress, SMBAccessID and
            // SMBPassword start null, so code reading them must allow for null.
            m_UserID = "1";
            m_UserName = "User1";
            m_TrackID = "1";
            m_TrackName = "Track1";
            m_HelloMessage = "Hello!!";
            m_EmailAddress = null;
            // The starting home directory is a single backslash, not an empty string.
            m_ScanToHomeDirectory = @"\";
            // A fresh WelcomeNote makes this property non-null by default. Its setter accepts
            // null, though, so that holds only until a caller assigns one.
            m_WelcomeNote = new WelcomeNote();
            m_SMBAccessID = null;
            m_SMBPassword = null;
            // Starts as GeneralUser unless a caller sets another type.
            m_UserAuthorityType = UserAuthorityType.GeneralUser;
        }

        #region Public Properties

        /// <summary>
        /// ユーザーIDを設定/取得します。
        /// </summary>
        public string UserID
        {
            // None of these setters validate, so null, empty or over-long values are stored as
            // given.
            set { m_UserID = value; }
            get { return m_UserID; }
        }
        
        /// <summary>
        /// ユーザー名を設定/取得します。
        /// </summary>
        public string UserName
        {
            set { m_UserName = value; }
            get { return m_UserName; }
        }

        /// <summary>
        /// トラックIDを設定/取得します。
        /// </summary>
        public string TrackID
        {
            set { m_TrackID = value; }
            get { return m_TrackID; }
        }

        /// <summary>
        /// トラック名を設定/取得します。
        /// </summary>
        public string TrackName
        {
            set { m_TrackName = value; }
            get { return m_TrackName; }
        }

        /// <summary>
        /// Hello Messageを設定/取得します。
        /// </summary>
        /// <remarks>半角1文字、全角2文字を1文字とします。</remarks>
        public string HelloMessage
        {
            set { m_HelloMessage = value; }
            get { return m_HelloMessage; }
        }

        /// <summary>
        /// E-mailアドレスを設定/取得します。
        /// </summary>
        public MailAddress EmailAddress
        {
            // MailAddress checks the format when it is constructed, so a malformed address fails
            // where the caller builds it, before it reaches this setter.
            set { m_EmailAddress = value; }
            get { return m_EmailAddress; }
        }

        /// <summary>
        /// ScanToHomeDirectoryを設定/取得します。
        /// </summary>
        public string ScanToHomeDirectory
        {
            set { m_ScanToHomeDirectory = value; }
            get { return m_ScanToHomeDirectory; }
        }

        /// <summary>
        /// Welcome Noteプロパティ
        /// </summary>
        public WelcomeNote WelcomeNote
        {
            set { m_WelcomeNote = value; }
            get { return m_WelcomeNote; }
        }

        /// <summary>
        /// SMBAccessIDを設定/取得します。
        /// </summary>
        public string SMBAccessID
        {
            set { m_SMBAccessID = value; }
            get { return m_SMBAccessID; }
        }
        /// <summary>
        /// SMBPasswordを設定/取得します。
        /// </summary>
        public string SMBPassword
        {
            set { m_SMBPassword = value; }
            get { return m_SMBPassword; }
        }

        /// <summary>
        /// ユーザ認証タイプを設定/取得します。
        /// </summary>
        public UserAuthorityType UserAuthorityType
        {
            set { m_UserAuthorityType = value; }
            get { return m_UserAuthorityType; }
        }

        #endregion
    }
}
