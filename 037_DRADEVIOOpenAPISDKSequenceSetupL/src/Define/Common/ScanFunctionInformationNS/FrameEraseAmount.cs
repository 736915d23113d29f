/*
 * Pairs a DefineItem for the amount itself with a FrameEraseSettingRange object, both stored and
 * returned unchanged by get/set properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class FrameEraseAmount
    {

        private DefineItem m_ThisItem;
        private FrameEraseSettingRange m_SettingRange;

        /// <summary>
        /// SettingRange is not created here and starts null, so read it only after a caller has
        /// assigned one.
        /// </summary>
        public FrameEraseAmount()
        {
            m_ThisItem = null;
            m_SettingRange = null;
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

        public FrameEraseSettingRange SettingRange
        {
            get
            {
                return m_SettingRange;
            }
            set
            {
                m_SettingRange = value;
            }
        }
    }
}
