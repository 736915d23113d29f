/*
 * Pairs a ThisItem entry with an Enable entry through plain get/set properties. Both start null,
 * and each setter stores whatever it receives, null included.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IWSSettingNS
{
    public class AutomaticLoginSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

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
    }
}
