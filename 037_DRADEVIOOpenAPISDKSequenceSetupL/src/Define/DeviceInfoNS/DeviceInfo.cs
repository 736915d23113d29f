/*
 * Aggregates device information into one object: the ThisItem DefineItem, two further DefineItem
 * values and fifteen nested objects, each behind a property that only stores and returns its
 * backing field. Most nested types are written with full namespace paths into Define.Common
 * sub-namespaces, so each property is bound to exactly that type even when a same-named type
 * exists elsewhere. AuthenticationDeviceList and JobLogInformation are left unqualified and
 * resolve through DeviceInfoNS and the using directives. The constructor creates nothing, so a
 * consumer walking this tree has to expect branches that were never assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceInfoNS
{
    public class DeviceInfo
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        /// <summary>
        /// The full path pins this member to DeviceInformationNS. The Common sub-namespaces named
        /// in these declarations are not imported by this file, so shortening a path requires
        /// adding a matching using directive.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DeviceInformationNS.DeviceInformation m_DeviceInformation; 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScannerInformationNS.ScannerInformation m_ScannerInformation; 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPIInformationNS.OpenAPIInformation m_OpenAPIInformation; 
        /// <summary>
        /// This is the Common authentication type. The separate AuthenticationDeviceList member is
        /// set independently, and nothing keeps the two consistent.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationInformationNS.AuthenticationInformation m_AuthenticationInformation; 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PanelInformationNS.PanelInformation m_PanelInformation; 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkInformationNS.NetworkInformation m_NetworkInformation; 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS.ScanFunctionInformation m_ScanFunctionInformation; 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UserContactNS.UserContact m_UserContact;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SupportFunctionNS.SupportFunction m_SupportFunction;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.HDDNS.HDD m_HDD;
        /// <summary>
        /// Unqualified, so it resolves through DeviceInfoNS or the imported namespaces. If a type
        /// of this name appeared in more than one imported namespace and not in DeviceInfoNS, the
        /// reference would become ambiguous and stop compiling.
        /// </summary>
        private AuthenticationDeviceList m_AuthenticationDeviceList; 
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CapabilityNS.Capability m_Capability;
        /// <summary>
        /// This is the PrintFunctionInformation class from PrintFunctionInformationNS shown in this
        /// document, which in turn holds an InterpreterInfoList and a PrintProtocol.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS.PrintFunctionInformation m_PrintFunctionInformation; 
        /// <summary>
        /// Stored as a DefineItem, not an int, so any limit it carries must be read through
        /// DefineItem. Nothing in this class applies that limit to the other members.
        /// </summary>
        private DefineItem m_InputStringLimitation; //int 必須属性ナシ
        /// <summary>
        /// Like AuthenticationDeviceList, this is resolved by normal name lookup rather than by a
        /// fixed namespace path.
        /// </summary>
        private JobLogInformation m_JobLogInformation; 
        private DefineItem m_AccountMapOperationMethod; //string 必須属性ナシ
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.EquippedHardKeyNS.EquippedHardKey m_EquippedHardKey;

        public DeviceInfo()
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
        /// <summary>
        /// Each property type repeats the full path used by its field, so changing a member's type
        /// means editing both the field and the property declaration.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DeviceInformationNS.DeviceInformation DeviceInformation
        {
            get
            {
                return m_DeviceInformation;
            }
            set
            {
                m_DeviceInformation = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScannerInformationNS.ScannerInformation ScannerInformation
        {
            get
            {
                return m_ScannerInformation;
            }
            set
            {
                m_ScannerInformation = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPIInformationNS.OpenAPIInformation OpenAPIInformation
        {
            get
            {
                return m_OpenAPIInformation;
            }
            set
            {
                m_OpenAPIInformation = value;
            }
        }
        
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation
        {
            get
            {
                return m_AuthenticationInformation;
            }
            set
            {
                m_AuthenticationInformation = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PanelInformationNS.PanelInformation PanelInformation
        {
            get
            {
                return m_PanelInformation;
            }
            set
            {
                m_PanelInformation = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkInformationNS.NetworkInformation NetworkInformation
        {
            get
            {
                return m_NetworkInformation;
            }
            set
            {
                m_NetworkInformation = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS.ScanFunctionInformation ScanFunctionInformation
        {
            get
            {
                return m_ScanFunctionInformation;
            }
            set
            {
                m_ScanFunctionInformation = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UserContactNS.UserContact UserContact
        {
            get
            {
                return m_UserContact;
            }
            set
            {
                m_UserContact = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SupportFunctionNS.SupportFunction SupportFunction
        {
            get
            {
                return m_SupportFunction;
            }
            set
            {
                m_SupportFunction = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.HDDNS.HDD HDD
        {
            get
            {
                return m_HDD;
            }
            set
            {
                m_HDD = value;
            }
        }
        public AuthenticationDeviceList AuthenticationDeviceList
        {
            get
            {
                return m_AuthenticationDeviceList;
            }
            set
            {
                m_AuthenticationDeviceList = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CapabilityNS.Capability Capability
        {
            get
            {
                return m_Capability;
            }
            set
            {
                m_Capability = value;
            }
        }
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation
        {
            get
            {
                return m_PrintFunctionInformation;
            }
            set
            {
                m_PrintFunctionInformation = value;
            }
        }
        public DefineItem InputStringLimitation
        {
            get
            {
                return m_InputStringLimitation;
            }
            set
            {
                m_InputStringLimitation = value;
            }
        }
        public JobLogInformation JobLogInformation
        {
            get
            {
                return m_JobLogInformation;
            }
            set
            {
                m_JobLogInformation = value;
            }
        }
        /// <summary>
        /// Like InputStringLimitation, this is held as a DefineItem rather than a typed value, and
        /// the class does not interpret it.
        /// </summary>
        public DefineItem AccountMapOperationMethod
        {
            get
            {
                return m_AccountMapOperationMethod;
            }
            set
            {
                m_AccountMapOperationMethod = value;
            }
        }
        /// <summary>
        /// The members have no order dependency, because every setter only assigns its own field
        /// and reads nothing else.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.EquippedHardKeyNS.EquippedHardKey EquippedHardKey
        {
            get
            {
                return m_EquippedHardKey;
            }
            set
            {
                m_EquippedHardKey = value;
            }
        }
        #endregion
    }
}
