/*
 * Two holder classes for a set-custom-control request. CustomSetting keeps ThisItem and an ID, and
 * ApplicationRegistration keeps ThisItem, No and ID. All members are DefineItem values behind
 * plain get/set properties with no logic.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS
{
    public class CustomSetting
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        /// <summary>
        /// The ID here is noted as int, whereas the ApplicationRegistration ID below is noted as
        /// string.
        /// </summary>
        private DefineItem m_ID; //int 必須属性ナシ

        public CustomSetting()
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
        #endregion
    }
    public class ApplicationRegistration
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        private DefineItem m_No; //int 必須属性ナシ
        /// <summary>
        /// This ID is noted as required, unlike the ID of the same-named classes in
        /// ReqGetApplicationDetailsNS and ReqGetBrowserApplicationCertificateNS. These are separate
        /// types, so changing one does not affect the others.
        /// </summary>
        private DefineItem m_ID; //string 必須属性アリ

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
        #endregion
    }
}
