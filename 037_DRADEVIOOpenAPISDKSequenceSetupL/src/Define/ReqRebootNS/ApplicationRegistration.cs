/*
 * Holds the definitions for an application-registration element in the reboot request namespace:
 * one for the element itself plus ID and No items. The properties only store and return
 * references. Nothing here ties ID and No together or checks that either is set.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS
{
    public class ApplicationRegistration
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ID;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_No;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public ApplicationRegistration()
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
        public DefineItem ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem No
        {
            get { return m_No; }
            set { m_No = value; }
        }

    }
}
