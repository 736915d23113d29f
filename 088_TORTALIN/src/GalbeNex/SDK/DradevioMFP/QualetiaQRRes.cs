/*
 * Shape of the callback body QrCodeCallback deserializes: a message type plus the user and printer
 * details it acts on.
 */
namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// 接收扫码流程中信息处理
    /// </summary>
    public class QualetiaQRRes
    {
        /// <summary>
        /// YDD扫码信息返回类型
        /// </summary>
        public MsgType TortalinMsgType;

        public QualetiaQRMsg Msg;
    }

    public class QualetiaQRMsg
    {
        public string OrSN;
        public string OpenId;
        public string UserId;
        public string PrinterIp;
    }
}
