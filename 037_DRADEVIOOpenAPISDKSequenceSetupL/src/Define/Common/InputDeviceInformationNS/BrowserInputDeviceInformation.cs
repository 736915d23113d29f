/*
 * Holds the definition items for the browser input-device information node: its own item, an
 * ArraySize item and one nested InputDevice object. Its doc paths start with GetRemoteSetup rather
 * than SetRemoteSetup. The class only stores references: the constructor sets none, and the
 * properties pass values through unchecked.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.InputDeviceInformationNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// BrowserInputDeviceInformation定義クラス
    /// </summary>
    public class BrowserInputDeviceInformation
    {
        #region メンバ変数

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ArraySize;     // ArraySize

        /// <summary>
        /// A single nested InputDevice object, not a collection; it is null until the InputDevice
        /// property is assigned.
        /// </summary>
        private InputDevice m_InputDevice;     // InputDevice

        #endregion

        /// <summary>
        /// BrowserInputDeviceInformationのコンストラクタ
        /// </summary>
        public BrowserInputDeviceInformation()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(GetRemoteSetup.Common.InputDeviceInformation.BrowserInputDeviceInformation_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティArraySize(GetRemoteSetup.Common.InputDeviceInformation.BrowserInputDeviceInformation.ArraySize)
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize is only stored; nothing here compares it with InputDevice, which holds one
            // object.
            get { return this.m_ArraySize; }
            set { this.m_ArraySize = value; }
        }

        /// <summary>
        /// プロパティInputDevice(GetRemoteSetup.Common.InputDeviceInformation.BrowserInputDeviceInformation.InputDevice)
        /// </summary>
        public InputDevice InputDevice
        {
            get { return this.m_InputDevice; }
            set { this.m_InputDevice = value; }
        }

        #endregion

    }
}
