/*
 * Holds settings the caller supplies for this library in private fields, each exposed unchanged
 * through a get/set property. Nothing is validated or defaulted, and null or empty values are
 * stored exactly as given. Any checks therefore fall to the code that reads these values.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// CheckLooaryの設定を保管する
    /// </summary>
    internal class Configuration
    {
        ///<summary>
        ///XMLファイルのパス
        ///</summary>
        private string m_FolderPath;
        /// <summary>
        /// SDKアクセス時に利用するWSDLの文字列
        /// </summary>
        private string m_WSDLID;
        /// <summary>
        /// SDKアクセス時に利用するバージョン
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 定義ファイルのパス
        /// </summary>
        private string m_DefineFilePath;
        /// <summary>
        /// CommonLibraryに指示する情報
        /// </summary>
        private IF.CommonLibrarySettingNS.CommonLibrarySetting m_CommonLibrarySetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Configuration()
        {
        }

        /// <summary>
        /// XMLファイルのパスの取得・設定
        /// </summary>
        public string FolderPath
        {
            get
            {
                return m_FolderPath;
            }
            set
            {
                // Stored as given. The path is not checked for existence or format here.
                m_FolderPath = value;
            }
        }

        /// <summary>
        /// SDKアクセス時に利用するWSDLの文字列の取得・設定
        /// </summary>
        public string WSDLID
        {
            get
            {
                return m_WSDLID;
            }
            set
            {
                // An empty or null string is accepted here, whereas the V1_3 CheckData constructor
                // rejects a null or empty WSDL ID passed to it.
                m_WSDLID = value;
            }
        }

        /// <summary>
        /// SDKアクセス時に利用するバージョンの取得・設定
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                // The getter returns the last value assigned, or the type's default if nothing was
                // set.
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// 定義ファイルのパスの取得・設定
        /// </summary>
        public string DefineFilePath
        {
            get
            {
                return m_DefineFilePath;
            }
            set
            {
                // Kept separately from FolderPath; nothing in this class combines the two paths.
                m_DefineFilePath = value;
            }
        }

        /// <summary>
        /// CommonLibraryに指示する情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                return m_CommonLibrarySetting;
            }
            set
            {
                // Stored as given, with no copy or check made here.
                m_CommonLibrarySetting = value;
            }
        }
    }
}
