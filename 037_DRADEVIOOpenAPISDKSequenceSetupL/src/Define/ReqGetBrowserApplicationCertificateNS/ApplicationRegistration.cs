/*
 * Holder for an application registration in the get-browser-application-certificate request
 * namespace. ThisItem, ID and No are stored as DefineItem members and exposed without checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserApplicationCertificateNS
{
    /// <summary>
    /// This is a distinct type from the same-named class in ReqGetApplicationDetailsNS despite
    /// having identical members. Code that uses both must qualify the namespace to choose one.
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
