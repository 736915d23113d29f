/*
 * Pairs a ThisItem entry with an Enable entry behind plain get/set properties. Neither is
 * defaulted, so both read as null until a caller sets them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenAPISettingNS
{
    public class MfpBasicFunction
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
