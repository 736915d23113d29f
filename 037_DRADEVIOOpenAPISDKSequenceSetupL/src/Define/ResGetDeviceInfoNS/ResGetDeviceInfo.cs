/*
 * Holds the definition of one device-information response in twenty-four independent slots. Four
 * are item definition entries: the response itself, DeviceInfoType, InputStringLimitation and
 * AccountMapOperationMethod. The other twenty are nested definition objects such as Result,
 * DeviceInformation and Capability. Each slot is a private field behind a get/set property that
 * stores and returns the value exactly as given, with no validation and no lazy creation. Nothing
 * in the class links DeviceInfoType to which nested objects are filled, so any mix of set and
 * unset slots is accepted, and callers must check each slot they read.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetDeviceInfoNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class ResGetDeviceInfo
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///  FunctionVersionクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        ///  Resultクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS.Result m_Result;
        /// <summary>
        ///    DeviceInfoType項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_DeviceInfoType;
        /// <summary>
        ///  DeviceInformationクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DeviceInformationNS.DeviceInformation m_DeviceInformation;
        /// <summary>
        ///  ScannerInformationクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScannerInformationNS.ScannerInformation m_ScannerInformation;
        /// <summary>
        ///  OpenAPIInformationクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPIInformationNS.OpenAPIInformation m_OpenAPIInformation;
        /// <summary>
        ///  AuthenticationInformationクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationInformationNS.AuthenticationInformation m_AuthenticationInformation;
        /// <summary>
        ///  PanelInformationクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PanelInformationNS.PanelInformation m_PanelInformation;
        /// <summary>
        ///  NetworkInformationクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkInformationNS.NetworkInformation m_NetworkInformation;
        /// <summary>
        ///  ScanFunctionInformationクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS.ScanFunctionInformation m_ScanFunctionInformation;
        /// <summary>
        ///  UserContactクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UserContactNS.UserContact m_UserContact;
        /// <summary>
        ///  SupportFunctionクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SupportFunctionNS.SupportFunction m_SupportFunction;
        /// <summary>
        ///  HDDクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.HDDNS.HDD m_HDD;
        /// <summary>
        ///  AuthenticationDeviceListクラス
        /// </summary>
        private AuthenticationDeviceList m_AuthenticationDeviceList;
        /// <summary>
        ///  Capabilityクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CapabilityNS.Capability m_Capability;
        /// <summary>
        ///  PrintFunctionInformationクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS.PrintFunctionInformation m_PrintFunctionInformation;
        /// <summary>
        ///    InputStringLimitation項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_InputStringLimitation;
        /// <summary>
        ///  JobLogInformationクラス
        /// </summary>
        private JobLogInformation m_JobLogInformation;
        /// <summary>
        ///    AccountMapOperationMethod項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_AccountMapOperationMethod;
        /// <summary>
        ///  InputDeviceInformationクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.InputDeviceInformationNS.InputDeviceInformation m_InputDeviceInformation;
        /// <summary>
        ///  EquippedHardKeyクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.EquippedHardKeyNS.EquippedHardKey m_EquippedHardKey;
        /// <summary>
        ///  RemainingContentAreaクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.RemainingContentAreaNS.RemainingContentArea m_RemainingContentArea;
        /// <summary>
        ///  MFPConfigurationInformationクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MFPConfigurationInformationNS.MFPConfigurationInformation m_MFPConfigurationInformation;
        /// <summary>
        /// The constructor does no work, so all twenty-four slots hold their type's default value
        /// until a setter runs. A freshly built response is entirely unset.
        /// </summary>
        public ResGetDeviceInfo()
        {
        }

				/// <summary>
        ///    ThisItemのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ThisItem
        {
            set 
            {
                this.m_ThisItem = value;
            }
            get 
            {
                return this.m_ThisItem;
            }
        }

				/// <summary>
        ///    FunctionVersionを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            set 
            {
                // Most nested slots, starting with this one, name their types through global::
                // paths into the Common namespaces. This keeps them bound to those shared types
                // whatever names exist nearer this namespace.
                this.m_FunctionVersion = value;
            }
            get 
            {
                return this.m_FunctionVersion;
            }
        }

				/// <summary>
        ///    Resultを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS.Result Result
        {
            set 
            {
                // The Result slot is independent of the information slots below; storing a Result
                // neither clears nor fills any of them.
                this.m_Result = value;
            }
            get 
            {
                // Returns the stored Result unchanged. When none was set, the caller receives the
                // default value rather than a newly built Result.
                return this.m_Result;
            }
        }

				/// <summary>
        ///    DeviceInfoTypeのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem DeviceInfoType
        {
            set 
            {
                // DeviceInfoType is a plain item definition entry. The class never uses its value
                // to decide which information slots should be present.
                this.m_DeviceInfoType = value;
            }
            get 
            {
                return this.m_DeviceInfoType;
            }
        }

				/// <summary>
        ///    DeviceInformationを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DeviceInformationNS.DeviceInformation DeviceInformation
        {
            set 
            {
                // Stores the device information object as given and replaces any earlier one; the
                // other information slots are untouched.
                this.m_DeviceInformation = value;
            }
            get 
            {
                return this.m_DeviceInformation;
            }
        }

				/// <summary>
        ///    ScannerInformationを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScannerInformationNS.ScannerInformation ScannerInformation
        {
            set 
            {
                this.m_ScannerInformation = value;
            }
            get 
            {
                return this.m_ScannerInformation;
            }
        }

				/// <summary>
        ///    OpenAPIInformationを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPIInformationNS.OpenAPIInformation OpenAPIInformation
        {
            set 
            {
                // OpenAPIInformation is held like every other nested slot: one field, written and
                // read directly, with no check on the value.
                this.m_OpenAPIInformation = value;
            }
            get 
            {
                return this.m_OpenAPIInformation;
            }
        }

				/// <summary>
        ///    AuthenticationInformationを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation
        {
            set 
            {
                // This slot is separate from AuthenticationDeviceList further down; the two are
                // stored and read independently, and setting one does not affect the other.
                this.m_AuthenticationInformation = value;
            }
            get 
            {
                return this.m_AuthenticationInformation;
            }
        }

				/// <summary>
        ///    PanelInformationを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PanelInformationNS.PanelInformation PanelInformation
        {
            set 
            {
                this.m_PanelInformation = value;
            }
            get 
            {
                return this.m_PanelInformation;
            }
        }

				/// <summary>
        ///    NetworkInformationを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkInformationNS.NetworkInformation NetworkInformation
        {
            set 
            {
                // Network information is kept as a single nested object; replacing it swaps the
                // whole object rather than updating parts of it.
                this.m_NetworkInformation = value;
            }
            get 
            {
                return this.m_NetworkInformation;
            }
        }

				/// <summary>
        ///    ScanFunctionInformationを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS.ScanFunctionInformation ScanFunctionInformation
        {
            set 
            {
                this.m_ScanFunctionInformation = value;
            }
            get 
            {
                // Returns the stored scan function object or, if nothing was assigned, the default
                // value; no empty object is created on read.
                return this.m_ScanFunctionInformation;
            }
        }

				/// <summary>
        ///    UserContactを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UserContactNS.UserContact UserContact
        {
            set 
            {
                this.m_UserContact = value;
            }
            get 
            {
                return this.m_UserContact;
            }
        }

				/// <summary>
        ///    SupportFunctionを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SupportFunctionNS.SupportFunction SupportFunction
        {
            set 
            {
                // SupportFunction is stored without any cross-check against Capability or the
                // other information slots.
                this.m_SupportFunction = value;
            }
            get 
            {
                return this.m_SupportFunction;
            }
        }

				/// <summary>
        ///    HDDを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.HDDNS.HDD HDD
        {
            set 
            {
                // Stores the given object in the HDD slot as is; the getter returns that same
                // value.
                this.m_HDD = value;
            }
            get 
            {
                return this.m_HDD;
            }
        }

				/// <summary>
        ///    AuthenticationDeviceListを取得・設定します。
        /// </summary>
        public AuthenticationDeviceList AuthenticationDeviceList
        {
            set 
            {
                // AuthenticationDeviceList is written without a namespace, unlike the
                // global::-qualified slots around it, so C# binds it through this file's namespace
                // and using lookup.
                this.m_AuthenticationDeviceList = value;
            }
            get 
            {
                return this.m_AuthenticationDeviceList;
            }
        }

				/// <summary>
        ///    Capabilityを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CapabilityNS.Capability Capability
        {
            set 
            {
                // Capability is one nested object among twenty; the class imposes no rule that it
                // be set together with any other slot.
                this.m_Capability = value;
            }
            get 
            {
                return this.m_Capability;
            }
        }

				/// <summary>
        ///    PrintFunctionInformationを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation
        {
            set 
            {
                // PrintFunctionInformation uses the full global:: path to its Common type, so only
                // that shared type can be stored here.
                this.m_PrintFunctionInformation = value;
            }
            get 
            {
                return this.m_PrintFunctionInformation;
            }
        }

				/// <summary>
        ///    InputStringLimitationのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem InputStringLimitation
        {
            set 
            {
                // InputStringLimitation is one of only four item definition slots in this class.
                // The entry is stored whole, and this class itself enforces no limit on any
                // string.
                this.m_InputStringLimitation = value;
            }
            get 
            {
                return this.m_InputStringLimitation;
            }
        }

				/// <summary>
        ///    JobLogInformationを取得・設定します。
        /// </summary>
        public JobLogInformation JobLogInformation
        {
            set 
            {
                // JobLogInformation is also unqualified and binds through this namespace's lookup,
                // in the same way as AuthenticationDeviceList.
                this.m_JobLogInformation = value;
            }
            get 
            {
                return this.m_JobLogInformation;
            }
        }

				/// <summary>
        ///    AccountMapOperationMethodのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem AccountMapOperationMethod
        {
            set 
            {
                // AccountMapOperationMethod is a plain item definition entry, stored and returned
                // without any check on its value.
                this.m_AccountMapOperationMethod = value;
            }
            get 
            {
                return this.m_AccountMapOperationMethod;
            }
        }

				/// <summary>
        ///    InputDeviceInformationを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.InputDeviceInformationNS.InputDeviceInformation InputDeviceInformation
        {
            set 
            {
                // Input device information is held as one nested object; an unset slot reads back
                // as the default value.
                this.m_InputDeviceInformation = value;
            }
            get 
            {
                return this.m_InputDeviceInformation;
            }
        }

				/// <summary>
        ///    EquippedHardKeyを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.EquippedHardKeyNS.EquippedHardKey EquippedHardKey
        {
            set 
            {
                // Stores the EquippedHardKey object as given and leaves every other slot
                // unchanged.
                this.m_EquippedHardKey = value;
            }
            get 
            {
                return this.m_EquippedHardKey;
            }
        }

				/// <summary>
        ///    RemainingContentAreaを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.RemainingContentAreaNS.RemainingContentArea RemainingContentArea
        {
            set 
            {
                // RemainingContentArea is stored as given; the class does no arithmetic on any
                // remaining amount.
                this.m_RemainingContentArea = value;
            }
            get 
            {
                return this.m_RemainingContentArea;
            }
        }

				/// <summary>
        ///    MFPConfigurationInformationを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MFPConfigurationInformationNS.MFPConfigurationInformation MFPConfigurationInformation
        {
            set 
            {
                this.m_MFPConfigurationInformation = value;
            }
            get 
            {
                // The last slot behaves like the rest: it returns exactly what was last assigned,
                // or the default value if it was never set.
                return this.m_MFPConfigurationInformation;
            }
        }
    }
}
