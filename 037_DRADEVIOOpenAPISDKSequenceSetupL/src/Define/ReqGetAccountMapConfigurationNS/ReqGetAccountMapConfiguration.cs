/*
 * Carries only ThisItem and an ApplicationRegistration object, both as plain field-backed
 * properties that the empty constructor leaves unassigned.
 */
using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapConfigurationNS
{
    // CommonLibrary here is the alias above, not the DRADEVIO.OpenAPISDK.CommonLibrary namespace that hides it.
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

    public class ReqGetAccountMapConfiguration
{
 private CheckData.DefineItem m_ThisItem;
 /// <summary>
 /// Through the inner alias, this field's type is
 /// Define.Common.ApplicationRegistration.ApplicationRegistration, the same type that
 /// ResGetApplicationDetails declares with a Define.Common prefix.
 /// </summary>
 private CommonLibrary.ApplicationRegistration.ApplicationRegistration m_ApplicationRegistration;
        public ReqGetAccountMapConfiguration(){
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

        public CommonLibrary.ApplicationRegistration.ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }
    }
}
