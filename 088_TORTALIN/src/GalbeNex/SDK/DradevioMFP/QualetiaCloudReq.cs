/*
 * Request and reply shapes for the QR-code service. They cover a generic envelope with the serial
 * number, message type and payload, the printer details GetQrCode sends, and the QR code it
 * receives back.
 */
namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// YDD二维码公共返回参数
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class QualetiaCloudReqBase<T>
    {
        public string SerialNumber { get; set; }

        public MsgType TortalinMsgType { get; set; }

        public T Msg { get; set; }
    }

    /// <summary>
    /// 获取二维码YDD接口请求参数
    /// </summary>
    public class QualetiaPrinterInfo
    {
        public int expires_in;
        public string Ip;
        public string Name;
        public bool IsDynamicQrCode;
    }

    /// <summary>
    /// 获取二维码YDD接口返回参数
    /// </summary>
    public class  QualetiaQRCodeInfo
    {
        public int expires_in;
        public string QrSN;
        public string QrCodeUrl;
        public bool IsDynamicQrCode;
    }
}
