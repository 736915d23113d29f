/*
 * Groups the definition items that describe a list of authentication devices in a device-info
 * response. Each item is exposed through a plain get/set property with no checks or defaults, so
 * every value is null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetDeviceInfoNS
{
    /// <summary>
    /// 接続先認証デバイス一覧リストクラス
    /// </summary>
    public class AuthenticationDeviceList
    {
        /// <summary>
        /// ＰＧ自分自身のパス
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// 要素数
        /// </summary>
        private DefineItem m_ArraySize;
        /// <summary>
        /// 認証デバイスの配列
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationDeviceNS.AuthenticationDevice m_AuthenticationDevice;

        public AuthenticationDeviceList()
        {
        }

        /// <summary>
        /// ＰＧ自分自身のパスの取得・設定
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                // ThisItem is the DefineItem for the list node itself, separate from the items
                // that describe its contents.
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// 要素数の取得・設定
        /// </summary>
        public DefineItem ArraySize
        {
            get
            {
                return m_ArraySize;
            }
            set
            {
                // The element count is held as a DefineItem, not a number, and nothing here
                // relates it to AuthenticationDevice.
                m_ArraySize = value;
            }
        }

        /// <summary>
        /// 認証デバイスの配列の取得・設定
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationDeviceNS.AuthenticationDevice AuthenticationDevice
        {
            get
            {
                return m_AuthenticationDevice;
            }
            set
            {
                // Typed as a single AuthenticationDevice, not a collection, so it holds one device
                // definition object.
                m_AuthenticationDevice = value;
            }
        }
    }
}
