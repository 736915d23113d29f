using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.GeneralDocumentAccountListNS
{
    /// <summary>
    /// GeneralDocumentAccountListクラス
    /// </summary>
    public class GeneralDocumentAccountList
    {
        /// <summary>
        /// This
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// 配列サイズ
        /// </summary>
        private DefineItem m_ArraySize = null;
        /// <summary>
        /// 汎用文書共有アカウント情報リスト
        /// </summary>
        private GeneralDocumentAccount m_GeneralDocumentAccount = null;

        /// <summary>
        /// プロパティ ThisItem
        /// このクラス情報
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // This item starts null and is returned exactly as last set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ 配列サイズ
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize is kept apart from GeneralDocumentAccount, so changing one leaves the
            // other as it was.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        /// プロパティ 汎用文書共有アカウント情報リスト
        /// 取得/設定可能
        /// GeneralDocumentAccountクラス
        /// </summary>
        public GeneralDocumentAccount GeneralDocumentAccount
        {
            // GeneralDocumentAccount is a single nested object, not a collection, and it is null
            // until assigned, so readers must check it before use.
            get { return m_GeneralDocumentAccount; }
            set { m_GeneralDocumentAccount = value; }
        }
    }
}
