/*
 * Holds the GetCustomControl response as a ContainElement tag with five child definitions:
 * FunctionVersion, Result, ApplicationRegistration, CustomSetting and ControlList. Each child is a
 * definition object built in a field initializer, so a fresh response owns a full tree. Each
 * setter replaces one branch without checks, and null is accepted.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomControlNS
{
    public class ResGetCustomControl
    {
        private DefineItem m_ThisItem = new DefineItem("GetCustomControl", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private FunctionVersion m_FunctionVersion = new FunctionVersion();
        private Result m_Result = new Result();
        /// <summary>
        /// This ApplicationRegistration resolves within ResGetCustomControlNS, an enclosing
        /// namespace or the imported ones. It is therefore neither the ReqSetAccountMapNS nor the
        /// ReqSetApplicationNS class of the same name.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration = new ApplicationRegistration();
        private CustomSetting m_CustomSetting = new CustomSetting();
        private ControlList m_ControlList = new ControlList();
        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }

        public ApplicationRegistration ApplicationRegistration
        {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }

        public CustomSetting CustomSetting
        {
            set { m_CustomSetting = value; }
            get { return m_CustomSetting; }
        }

        public ControlList ControlList
        {
            set { m_ControlList = value; }
            get { return m_ControlList; }
        }
        #endregion
    }
}
