/*
 * Holds two DefineItem references, ThisItem and Enable, through plain get/set properties that keep
 * any value given, null included.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetworkDetailSettingNS
{
    public class LpdSetting
    {

        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        /// <summary>
        /// Both start null until assigned, so check that Enable has been set before reading it.
        /// </summary>
        public LpdSetting()
        {
            m_ThisItem = null;
            m_Enable = null;
        }

        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        public DefineItem Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
    }
}
