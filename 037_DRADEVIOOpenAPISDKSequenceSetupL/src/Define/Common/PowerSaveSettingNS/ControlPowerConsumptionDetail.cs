/*
 * Pairs a node's own DefineItem with a single Inhibit item. Both are plain get/set properties that
 * are null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PowerSaveSettingNS
{
    public class ControlPowerConsumptionDetail
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Inhibit;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Inhibit
        {
            get { return m_Inhibit; }
            set { m_Inhibit = value; }
        }
    }
}
