/*
 * Holds a mode node made of its own DefineItem, an Enable item, a BootApplicationNo item and a
 * nested MfpBasicFunction object, each exposed through a get/set property that is null until
 * assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPISettingNS
{
    public class SpecifiedApplicationMode
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        private DefineItem m_BootApplicationNo;
        /// <summary>
        /// Unlike the sibling fields, this one is a separate type and not a DefineItem.
        /// </summary>
        private MfpBasicFunction m_MfpBasicFunction;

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

        public DefineItem BootApplicationNo
        {
            get { return m_BootApplicationNo; }
            set { m_BootApplicationNo = value; }
        }

        public MfpBasicFunction MfpBasicFunction
        {
            get { return m_MfpBasicFunction; }
            set { m_MfpBasicFunction = value; }
        }
    }
}
