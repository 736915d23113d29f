/*
 * Holds three DefineItem values, ThisItem, No and IdentificationCode, each behind a get/set
 * property that stores and returns the assigned reference unchanged, with no checks or conversion.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS
{
    public class IdentificationData
    {
        private DefineItem m_ThisItem;
        private DefineItem m_No;
        private DefineItem m_IdentificationCode;

        /// <summary>
        /// The constructor assigns nothing, so every property reads as null until a caller sets it,
        /// and readers must allow for that.
        /// </summary>
        public IdentificationData()
        {
        }
        public DefineItem ThisItem { 
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }
        public DefineItem No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }
        public DefineItem IdentificationCode
        {
            get
            {
                return m_IdentificationCode;
            }
            set
            {
                m_IdentificationCode = value;
            }
        }
    }
}
