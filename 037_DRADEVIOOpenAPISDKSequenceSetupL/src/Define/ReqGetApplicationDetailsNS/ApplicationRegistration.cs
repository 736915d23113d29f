/*
 * Holder for an application registration in the get-application-details request namespace. It
 * keeps ThisItem plus ID and No as DefineItem members with plain get/set access and no validation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationDetailsNS
{
    /// <summary>
    /// This has the same members as the ApplicationRegistration classes in the other Req namespaces
    /// of this document, but it is a separate type, and no conversion between them appears here.
    /// </summary>
    public class ApplicationRegistration
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        private DefineItem m_ID; //string 必須属性無し
        private DefineItem m_No; //Int 必須属性無し

        public ApplicationRegistration()
        {
        }
        #region プロパティ
        /// <summary>
        /// このオブジェクトの必須属性 
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }
        public DefineItem ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }
        public DefineItem No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }
        #endregion
    }
}
