/*
 * Holds the definitions for a get-language-data request: the element's own DefineItem and a
 * SpecifiedLanguage item. Each is a plain get/set property left null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetLanguageDataNS
{
    public class ReqGetLanguageData
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_SpecifiedLanguage;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public ReqGetLanguageData()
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
        public DefineItem SpecifiedLanguage
        {
            // No value check happens here; whatever DefineItem is assigned, null included, is
            // returned as is.
            get { return m_SpecifiedLanguage; }
            set { m_SpecifiedLanguage = value; }
        }

    }
}
