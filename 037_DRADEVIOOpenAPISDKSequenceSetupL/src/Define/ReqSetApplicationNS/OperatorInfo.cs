/*
 * Carries operator information for a set-application request as two DefineItems, one for the
 * element itself and one for AuthKey, each behind a plain get/set property. The constructor
 * assigns nothing, so both start at their defaults, and any value given is stored without checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationNS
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
            // AuthKey is kept exactly as assigned; this class neither masks nor clears it.
            set { m_AuthKey = value; }
        }

    }
}
