/*
 * Models one shortcut entry as seventeen independent slots. Three are DefineItems: the element
 * itself, its ShortCutType and its GroupNo. The other fourteen have their own types, covering the
 * launched function, program memories, an OpenAPI application and its button icon, a system box
 * type, and several setting groups. The constructor is empty and every property pair only reads or
 * writes its own field, so all slots start at their defaults. Nothing here enforces which slots
 * apply for a given ShortCutType; filling the right ones is up to the caller.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionInformationsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SetList221NS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
    /// <summary>
    /// ShortCut
    /// </summary>
    public class ShortCut
    {
        /// <summary>
        /// ShortCut
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ShortCutType
        /// </summary>
        private DefineItem m_ShortCutType;
        /// <summary>
        /// Function
        /// </summary>
        private Function m_Function;
        /// <summary>
        /// CopyFunction
        /// </summary>
        private CopyFunction m_CopyFunction;
        /// <summary>
        /// ScanFaxFunction
        /// </summary>
        private ScanFaxFunction m_ScanFaxFunction;
        /// <summary>
        /// CopyProgramMemory
        /// </summary>
        private CopyProgramMemory m_CopyProgramMemory;
        /// <summary>
        /// ScanFaxProgramMemory
        /// </summary>
        private ScanFaxProgramMemory m_ScanFaxProgramMemory;
        /// <summary>
        /// OpenAPIApplication
        /// </summary>
        private OpenAPIApplication m_OpenAPIApplication;
        /// <summary>
        /// AppButtonIcon
        /// </summary>
        private AppButtonIcon m_AppButtonIcon;
        /// <summary>
        /// SystemBoxType
        /// </summary>
        private SystemBoxType m_SystemBoxType;
        /// <summary>
        /// GroupNo
        /// </summary>
        private DefineItem m_GroupNo;
        /// <summary>
        /// UniversalSetting
        /// </summary>
        private UniversalSetting m_UniversalSetting;
        /// <summary>
        /// SecuritySetting
        /// </summary>
        private SecuritySetting m_SecuritySetting;
        /// <summary>
        /// UserConfiguration
        /// </summary>
        private UserConfiguration m_UserConfiguration;
        /// <summary>
        /// WidgetFunctionSetting
        /// </summary>
        private WidgetFunctionSetting m_WidgetFunctionSetting;
        /// <summary>
        /// EcoFunctionSetting
        /// </summary>
        private EcoFunctionSetting m_EcoFunctionSetting;
        /// <summary>
        /// AddressSetting
        /// </summary>
        private AddressSetting m_AddressSetting;

        /// <summary>
        /// constructor
        /// </summary>
        public ShortCut()
        {
        }

        /// <summary>
        /// ShortCut
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// ShortCutType
        /// </summary>
        public DefineItem ShortCutType
        {
            // ShortCutType is stored unchecked; setting it does not clear, create or validate any
            // of the function, memory, application or setting members.
            get { return m_ShortCutType; }
            set { m_ShortCutType = value; }
        }
        /// <summary>
        /// Function
        /// </summary>
        public Function Function
        {
            get { return m_Function; }
            // Function, CopyFunction and ScanFaxFunction can all be set at once, because this
            // class does not make them exclusive.
            set { m_Function = value; }
        }
        /// <summary>
        /// CopyFunction
        /// </summary>
        public CopyFunction CopyFunction
        {
            get { return m_CopyFunction; }
            set { m_CopyFunction = value; }
        }
        /// <summary>
        /// ScanFaxFunction
        /// </summary>
        public ScanFaxFunction ScanFaxFunction
        {
            get { return m_ScanFaxFunction; }
            set { m_ScanFaxFunction = value; }
        }
        /// <summary>
        /// CopyProgramMemory
        /// </summary>
        public CopyProgramMemory CopyProgramMemory
        {
            get { return m_CopyProgramMemory; }
            // The program-memory slots are kept independently of the function slots above;
            // assigning one leaves the others as they were.
            set { m_CopyProgramMemory = value; }
        }
        /// <summary>
        /// ScanFaxProgramMemory
        /// </summary>
        public ScanFaxProgramMemory ScanFaxProgramMemory
        {
            get { return m_ScanFaxProgramMemory; }
            set { m_ScanFaxProgramMemory = value; }
        }
        /// <summary>
        /// OpenAPIApplication
        /// </summary>
        public OpenAPIApplication OpenAPIApplication
        {
            get { return m_OpenAPIApplication; }
            // OpenAPIApplication and AppButtonIcon are separate fields with no link between them
            // here, so setting one does not fill in the other.
            set { m_OpenAPIApplication = value; }
        }
        /// <summary>
        /// AppButtonIcon
        /// </summary>
        public AppButtonIcon AppButtonIcon
        {
            get { return m_AppButtonIcon; }
            set { m_AppButtonIcon = value; }
        }
        /// <summary>
        /// SystemBoxType
        /// </summary>
        public SystemBoxType SystemBoxType
        {
            get { return m_SystemBoxType; }
            // SystemBoxType has its own type rather than being a DefineItem; its value is stored
            // without checks.
            set { m_SystemBoxType = value; }
        }
        /// <summary>
        /// GroupNo
        /// </summary>
        public DefineItem GroupNo
        {
            get { return m_GroupNo; }
            // GroupNo is a DefineItem stored as given; no range or uniqueness rule is applied
            // here.
            set { m_GroupNo = value; }
        }
        /// <summary>
        /// UniversalSetting
        /// </summary>
        public UniversalSetting UniversalSetting
        {
            get { return m_UniversalSetting; }
            set { m_UniversalSetting = value; }
        }
        /// <summary>
        /// SecuritySetting
        /// </summary>
        public SecuritySetting SecuritySetting
        {
            get { return m_SecuritySetting; }
            // Every setting group from UniversalSetting through AddressSetting follows the same
            // pattern: a plain field write with no effect on other members.
            set { m_SecuritySetting = value; }
        }
        /// <summary>
        /// UserConfiguration
        /// </summary>
        public UserConfiguration UserConfiguration
        {
            get { return m_UserConfiguration; }
            set { m_UserConfiguration = value; }
        }
        /// <summary>
        /// WidgetFunctionSetting
        /// </summary>
        public WidgetFunctionSetting WidgetFunctionSetting
        {
            get { return m_WidgetFunctionSetting; }
            set { m_WidgetFunctionSetting = value; }
        }
        /// <summary>
        /// EcoFunctionSetting
        /// </summary>
        public EcoFunctionSetting EcoFunctionSetting
        {
            get { return m_EcoFunctionSetting; }
            set { m_EcoFunctionSetting = value; }
        }
        /// <summary>
        /// AddressSetting
        /// </summary>
        public AddressSetting AddressSetting
        {
            get { return m_AddressSetting; }
            // Reading any member that was never assigned returns the field's default, so consumers
            // should expect unset slots.
            set { m_AddressSetting = value; }
        }

    }
}
