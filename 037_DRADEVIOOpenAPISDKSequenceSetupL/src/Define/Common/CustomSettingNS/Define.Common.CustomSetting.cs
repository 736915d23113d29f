/*
 * Groups a ThisItem entry, an ArraySize entry and one nested Control object behind plain get/set
 * properties. ArraySize is only stored and is never compared with Control, and each member stays
 * null until it is assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS
{
    public class ControlList
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;
        private Control m_Control;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        public Control Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }
    }
}
