/*
 * Holds one DocumentAccountList element as a usage-state item, an ArraySize item and a single
 * DocumentAccount, all plain settable references with no validation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DocumentAccountListNS
{
    /// <summary>
    /// 要素 DocumentAccountList 用のデータ格納クラス
    /// </summary>
    public class DocumentAccountList
    {
        /// <summary>要素使用状態を保存します。</summary>
        private DefineItem m_ThisItem;
        /// <summary>要素 ArraySize を保存します。</summary>
        private DefineItem m_ArraySize;
        /// <summary>要素 DocumentAccount を保存します。</summary>
        private DocumentAccount m_DocumentAccount;

        /// <summary>インスタンス生成</summary>
        public DocumentAccountList()
        {
        }
        /// <summary>要素使用状態へのアクセスを提供します。</summary>
        public DefineItem ThisItem
        {
            // This is null until assigned, because the constructor sets nothing.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>要素 ArraySize へのアクセスを提供します。</summary>
        public DefineItem ArraySize
        {
            // ArraySize is stored on its own, and nothing here checks it against the one
            // DocumentAccount held below.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }
        /// <summary>要素 DocumentAccount へのアクセスを提供します。</summary>
        public DocumentAccount DocumentAccount
        {
            // Only one DocumentAccount is held, and assigning a new one replaces it.
            get { return m_DocumentAccount; }
            set { m_DocumentAccount = value; }
        }
    }
}
