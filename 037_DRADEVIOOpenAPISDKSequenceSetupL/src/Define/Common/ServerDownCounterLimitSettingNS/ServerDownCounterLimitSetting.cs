/*
 * Bundles an Enable node, an OverwriteUserInfo node and three limitation sub-trees for print, box
 * and account, beside ThisItem. PrintLimitation's class appears in this document, while
 * BoxLimitation and AccountLimitation come from the imported namespaces. Every member is a plain
 * field behind a get/set property, so the object is only a container that its caller fills.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ServerDownCounterLimitSettingNS

{
    public class ServerDownCounterLimitSetting
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// Enable is a DefineItem like the rest, and this class does not consult it before exposing
        /// the limitation sub-trees.
        /// </summary>
        private DefineItem m_Enable;
        private PrintLimitation m_PrintLimitation;
        private BoxLimitation m_BoxLimitation;
        private AccountLimitation m_AccountLimitation;
        private DefineItem m_OverwriteUserInfo;


        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        public PrintLimitation PrintLimitation
        {
            get { return m_PrintLimitation; }
            set { m_PrintLimitation = value; }
        }
        public BoxLimitation BoxLimitation
        {
            get { return m_BoxLimitation; }
            set { m_BoxLimitation = value; }
        }
        public AccountLimitation AccountLimitation
        {
            get { return m_AccountLimitation; }
            set { m_AccountLimitation = value; }
        }
        public DefineItem OverwriteUserInfo
        {
            get { return m_OverwriteUserInfo; }
            set { m_OverwriteUserInfo = value; }
        }

    }
}
