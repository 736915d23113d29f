/*
 * Holds the definitions for a delete-application request: a DefineItem for the element itself and
 * an ApplicationRegistration holder for the nested registration data. Both are unchecked get/set
 * properties that start null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS
{
    public class ReqDeleteApplication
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
        public ReqDeleteApplication()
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
            // The getter returns the nested holder by reference, so edits to its members are
            // visible through this request.
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

    }
}
