/*
 * Carries an operator's UserName item and UserPassword item next to ThisItem. The properties store
 * and return their fields unchanged, and the empty constructor sets none, so any credential left
 * unassigned stays at its default. Neither value is checked, hashed or masked here.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqLoginNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    public class OperatorInfo
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_UserName;
        private CheckData.DefineItem m_UserPassword;

        public OperatorInfo()
        {
        }

        public CheckData.DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                this.m_ThisItem = value;
            }
        }

        public CheckData.DefineItem UserName
        {
            get
            {
                return this.m_UserName;
            }
            set
            {
                this.m_UserName = value;
            }
        }

        public CheckData.DefineItem UserPassword
        {
            get
            {
                return this.m_UserPassword;
            }
            set
            {
                this.m_UserPassword = value;
            }
        }
    }
}
