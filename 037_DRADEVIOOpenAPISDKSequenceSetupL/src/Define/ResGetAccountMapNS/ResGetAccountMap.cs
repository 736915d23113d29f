/*
 * Holds the definitions for a get-account-map response: the element's own DefineItem, a Result
 * holder, a SpecialUserType item and an AccountMap holder. The two extra using directives bring
 * Result and AccountMap into scope from the shared namespaces; without them the two property types
 * would not compile. All four slots are plain get/set references that begin null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetAccountMapNS
{
    public class ResGetAccountMap
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_SpecialUserType;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private AccountMap m_AccountMap;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public ResGetAccountMap()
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
        public Result Result
        {
            // Result is a nested holder, not a DefineItem, so code walking this response must
            // treat it as its own type.
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem SpecialUserType
        {
            get { return m_SpecialUserType; }
            set { m_SpecialUserType = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public AccountMap AccountMap
        {
            get { return m_AccountMap; }
            set { m_AccountMap = value; }
        }

    }
}
