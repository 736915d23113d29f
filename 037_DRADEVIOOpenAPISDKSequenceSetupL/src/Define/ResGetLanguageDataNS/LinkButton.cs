/*
 * Holds the DefineItem values for one LinkButton in a GetLanguageData response: an item for the
 * button itself, an ID and a converted name. Each property plainly stores and fetches its backing
 * field, with no checks, so the getter hands back whatever a caller set.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// 「LinkButton」クラスには、レスポンスの項目に関するデータを格納する
    /// </summary>
    public class LinkButton
    {
        /// <summary>
        /// Item for this LinkButton as a whole, set apart from its ID and Name.
        /// </summary>
        private DefineItem m_ThisItem;
        
        /// <summary>
        /// ID
        /// </summary>
        private DefineItem m_ID;

        /// <summary>
        /// 変換後の名前データ
        /// </summary>
        private DefineItem m_Name;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LinkButton()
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
        /// 変換元の名前データ
        /// </summary>
        public DefineItem ID
        {
            set{ m_ID = value; }
            get{ return m_ID; }
        }
            
        /// <summary>
        /// 変換後の名前データ
        /// </summary>
        public DefineItem Name
        {
            set{ m_Name = value; }
            get{ return m_Name; }
        }
    }
}
