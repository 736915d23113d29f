/*
 * Holds the authentication device list node: a DefineItem for itself, an ArraySize DefineItem, and
 * one AuthenticationDevice child. The properties are plain get/set with no validation, so all
 * three start null and a set keeps the exact reference passed in.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LicenseInfoNS;

/// <summary>
/// Defines the authentication device listing (AuthenticationDeviceList) and the scan/print function information.
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceInfoNS {
    /// <summary>
    /// Defines the authentication device listing (AuthenticationDeviceList).
    /// </summary>
    public class AuthenticationDeviceList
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
        /// ArraySize is stored as its own DefineItem and is not computed from AuthenticationDevice,
        /// and the class never compares the two.
        /// </summary>
        private DefineItem m_ArraySize;
        /// <summary>
        /// ArraySize Constructor
        /// </summary>
        public DefineItem ArraySize
        {
            get
            {
                return this.m_ArraySize;
            }
            set
            {
                this.m_ArraySize = value;
            }
        }

        /// <summary>
        /// This property holds a single AuthenticationDevice, not an array, and assigning it drops
        /// the previous reference.
        /// </summary>
        private AuthenticationDevice m_AuthenticationDevice;
        /// <summary>
        /// AuthenticationDevice Constructor
        /// </summary>
        public AuthenticationDevice AuthenticationDevice
        {
            get
            {
                return this.m_AuthenticationDevice;
            }
            set
            {
                this.m_AuthenticationDevice = value;
            }
        }
    }
}
