/*
 * Holds the DefineItem values for one ListButton in a GetLanguageData response: an item for the
 * button itself, an ID and a display name.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// The empty constructor leaves all three fields at their defaults until a caller sets them.
    /// </summary>
    public class ListButton
    {
        private DefineItem m_ThisItem;
        
        /// <summary>
        /// ID
        /// </summary>
        private DefineItem m_ID;

        /// <summary>
        /// Name
        /// </summary>
        private DefineItem m_Name;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ListButton()
        {}
        
        /// <summary>
        /// SDKチェック対象項目の管理クラス
        /// </summary>
        public DefineItem ThisItem
        {
            set{ m_ThisItem = value; }
            get{ return m_ThisItem; }
        }

        /// <summary>
        /// カスタム画面/ボタンの関連付けデータ  
        /// 値は、該当する項目の「Control」クラス（ボタンコントロールのみ）の「ID」と同じであること。
        /// </summary>
        public DefineItem ID
        {
            // The match with the Control ID in the summary is not checked here; the setter keeps
            // any value it is given.
            set{ m_ID = value; }
            get{ return m_ID; }
        }
            
        /// <summary>
        /// カスタム画面/ボタンの表示名  
        /// 値は、該当する項目の「Control」クラス（ボタンコントロールのみ）の「LanguageList」の
        /// 「Language」クラスの「Name」と同じであること。
        /// </summary>
        public DefineItem Name
        {
            set{ m_Name = value; }
            get{ return m_Name; }
        }
    }
}
