/*
 * Pairs an ArraySize item with a Value item, beside ThisItem, through plain get/set properties on
 * private fields; the constructor sets nothing.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    public class ValueList
    {
        private CheckData.DefineItem m_ThisItem;
        /// <summary>
        /// ArraySize and Value are set independently and nothing here keeps them consistent, so a
        /// size that disagrees with the stored values is accepted as is; any count check has to
        /// happen where the list is filled or read.
        /// </summary>
        private CheckData.DefineItem m_ArraySize;
        private CheckData.DefineItem m_Value;

        public ValueList()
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

        public CheckData.DefineItem ArraySize
        {
            get
            {
                return this.m_ArraySize;
            }
            set
            {
                this.m_ArraySize = value;
            }
        }

        public CheckData.DefineItem Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
    }
}
