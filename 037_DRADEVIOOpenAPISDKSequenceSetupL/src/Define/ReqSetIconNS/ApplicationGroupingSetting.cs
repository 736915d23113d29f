/*
 * Holds a GroupNo item beside ThisItem, with plain field-backed properties and an empty
 * constructor. ResGetIcon imports this same class through an alias, so one instance can serve both
 * the ReqSetIconNS and ResGetIconNS shapes.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    public class ApplicationGroupingSetting
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_GroupNo;

        public ApplicationGroupingSetting()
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

        public CheckData.DefineItem GroupNo
        {
            get
            {
                return this.m_GroupNo;
            }
            set
            {
                this.m_GroupNo = value;
            }
        }
    }
}
