/*
 * Two plain holder classes, each pairing a common control definition (a DefineItem) with its
 * content: a SelectionList for the selection control, and a title DefineItem plus a CustomSetting
 * for the authentication setting. The parameterless constructors set nothing, so every field stays
 * null until a caller assigns it. The properties read and write their backing fields directly,
 * with no checks. Because the values are public properties rather than fields, reflection that
 * looks members up by property name, as CopyValue does with GetProperties and GetProperty, can
 * read and fill them.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// 静的可変選択制御情報クラス。
    /// </summary>
    public class StaticMultipleSelectionControl
    {
        /// <summary>
        /// 制御情報共通定義
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;
        /// <summary>
        /// 選択肢リストオブジェクト
        /// </summary>
        private SelectionList m_SelectionList;

        /// <summary>
        /// 静的可変選択制御情報クラスのデフォルトコンストラクタ。
        /// </summary>
        public StaticMultipleSelectionControl()
        {
        }


        /// <summary>
        /// 制御情報共通定義プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// 選択肢リストオブジェクトプロパティ
        /// </summary>
        public SelectionList SelectionList
        {
            // No null check is made, so a null SelectionList is stored and later returned as is.
            get { return m_SelectionList; }
            set { m_SelectionList = value; }
        }

    };

    /// <summary>
    /// 認証設定クラス。
    /// </summary>
    public class Authentication
    {
        /// <summary>
        /// 制御情報共通定義プロパティ
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;
        /// <summary>
        /// 認証設定名情報プロパティ
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Title;
        /// <summary>
        /// 認証設定情報プロパティ
        /// </summary>
        private CustomSetting m_CustomSetting;

        /// <summary>
        /// 認証設定クラスのデフォルトコンストラクタ。
        /// </summary>
        public Authentication()
        {
        }

        /// <summary>
        /// 制御情報共通定義プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// 認証設定名情報プロパティ
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Title
        {
            // Title has the same DefineItem type as ThisItem, and neither setter checks the value,
            // so nothing stops the two from being swapped or left null.
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// 認証設定オブジェクト
        /// </summary>
        public CustomSetting CustomSetting
        {
            get { return m_CustomSetting; }
            set { m_CustomSetting = value; }
        }
    };

}
