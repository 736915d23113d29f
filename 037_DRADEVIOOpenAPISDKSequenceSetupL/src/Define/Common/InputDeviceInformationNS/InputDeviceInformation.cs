/*
 * Describes input device information as a DefineItem for the node itself plus a
 * BrowserInputDeviceInformation object for the browser operation device; both start null and the
 * properties only store and return the references.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.InputDeviceInformationNS
{
    public class InputDeviceInformation
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //ブラウザ操作デバイス
        private BrowserInputDeviceInformation m_BrowserInputDeviceInformation;


        public InputDeviceInformation()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        /// <summary>
        /// The property shares its name with its type.
        /// </summary>
        public BrowserInputDeviceInformation BrowserInputDeviceInformation
        {
            set { this.m_BrowserInputDeviceInformation = value; }
            get { return this.m_BrowserInputDeviceInformation; }
        }
    }
}
