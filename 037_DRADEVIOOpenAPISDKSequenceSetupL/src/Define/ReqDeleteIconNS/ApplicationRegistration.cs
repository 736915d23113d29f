/*
 * Holds an application registration definition in the ReqDeleteIconNS namespace: an item for the
 * entry itself plus No and ID items. Values are stored and returned unchanged, and nothing keeps
 * No and ID consistent with each other.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS
{
    public class ApplicationRegistration
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// No定義クラス
        /// </summary>
        private DefineItem m_No;

        /// <summary>
        /// ID定義クラス
        /// </summary>
        private DefineItem m_ID;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// No定義プロパティ
        /// </summary>
        public DefineItem No
        {
            // No and ID are separate items; either can be set without the other.
            get { return m_No; }
            set { m_No = value; }
        }

        /// <summary>
        /// ID定義プロパティ
        /// </summary>
        public DefineItem ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        #endregion
    }
}
