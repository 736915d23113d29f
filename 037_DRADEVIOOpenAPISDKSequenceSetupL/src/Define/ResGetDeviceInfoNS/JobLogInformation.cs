/*
 * Describes job log information in the get-device-info response. It holds its own DefineItem and a
 * LogVersion object, each exposed by a pass-through property.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LogVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetDeviceInfoNS
{

    #region JobLogInformation

    public class JobLogInformation
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// LogVersion is a composite object, not a DefineItem, and it is null until set.
        /// </summary>
        private LogVersion m_LogVersion;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public LogVersion LogVersion
        {
            get { return m_LogVersion; }
            set { m_LogVersion = value; }
        }

    }

    #endregion
}
