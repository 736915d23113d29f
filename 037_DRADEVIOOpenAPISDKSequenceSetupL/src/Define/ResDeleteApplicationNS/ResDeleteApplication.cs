/*
 * Holds the same shape as the delete-application request, on the response side: a DefineItem for
 * the element and a nested ApplicationRegistration holder. Unlike the account-map response, it has
 * no Result slot, and the class only stores the two references.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResDeleteApplicationNS
{
    public class ResDeleteApplication
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public ResDeleteApplication()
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
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

    }
}
