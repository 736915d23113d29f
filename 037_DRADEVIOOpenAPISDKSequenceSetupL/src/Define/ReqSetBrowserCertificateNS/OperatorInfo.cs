/*
 * Holds operator information for a browser-certificate request: a DefineItem for the element and
 * one for AuthKey. It has the same members as the OperatorInfo in ReqSetApplicationNS, but it is a
 * separate type, so one cannot be used where the other is expected. Both properties are bare field
 * reads and writes.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PKCS12Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserCertificateNS
{
    /// <summary>
    /// OperatorInfo
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// OperatorInfo
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// AuthKey
        /// </summary>
        private DefineItem m_AuthKey;

        /// <summary>
        /// constructor
        /// </summary>
        public OperatorInfo()
        {
        }
        /// <summary>
        /// OperatorInfo
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// AuthKey
        /// </summary>
        public DefineItem AuthKey
        {
            get { return m_AuthKey; }
            // Stores AuthKey as given, with no format check.
            set { m_AuthKey = value; }
        }

    }
}
