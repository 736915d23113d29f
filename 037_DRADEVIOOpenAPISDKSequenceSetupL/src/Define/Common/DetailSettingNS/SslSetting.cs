/*
 * Pairs the element's own DefineItem with an Enable item for an SSL setting. Both fields start
 * null and the empty constructor leaves them so. The properties only read and write the fields, so
 * callers must assign both before reading them or check for null. It has the same shape as
 * ScreenPartsControl, with Enable in place of ID.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.OpenApplicationKeyNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MessageBoxNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DelimiterParameterNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// SslSetting
    /// </summary>
    public class SslSetting
    {
        /// <summary>
        /// SslSetting
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Enable
        /// </summary>
        private DefineItem m_Enable;

        /// <summary>
        /// constructor
        /// </summary>
        public SslSetting()
        {
        }
        /// <summary>
        /// SslSetting
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            // Stores the value as given; null is accepted and kept.
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Enable
        /// </summary>
        public DefineItem Enable
        {
            get { return m_Enable; }
            // Replaces the Enable item outright, with no check against ThisItem.
            set { m_Enable = value; }
        }

    }
}
