/*
 * Holds the operator values for a device-setting request: a DefineItem for the node and an AuthKey
 * DefineItem. Each is a plain settable reference that is null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceSettingNS {
    /// <summary>
    /// Defines the information related to the authenticated user.
    /// </summary>
    public class OperatorInfo
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// ThisItem Constructor
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                this.m_ThisItem = value;
            }
        }

        /// <summary>
        /// AuthKey is stored and returned as given, and nothing here checks or clears it.
        /// </summary>
        private DefineItem m_AuthKey;
        /// <summary>
        /// AuthKey Constructor
        /// </summary>
        public DefineItem AuthKey
        {
            get
            {
                return this.m_AuthKey;
            }
            set
            {
                this.m_AuthKey = value;
            }
        }
    }
}
