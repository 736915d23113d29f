namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// 安装类型
    /// </summary>
    public enum InstallType
    {
        /// <summary>
        /// 安装
        /// </summary>
        Install,

        /// <summary>
        /// 卸载
        /// </summary>
        Uninstall
    }

    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MsgType
    {
        /// <summary>
        /// 服务注册
        /// </summary>
        ServiceRegister = 1,

        /// <summary>
        /// 获取微信二维码
        /// </summary>
        GetPrinterOrCode = 2,

        /// <summary>
        /// 微信打印机用户登录
        /// </summary>
        WeChatPrinterLogin = 10001,

        /// <summary>
        /// 企业微信打印机用户登录
        /// </summary>
        WeChatWorkPrinterLogin = 10002,

        /// <summary>
        /// 钉钉打印机用户登录
        /// </summary>
        DingtalkPrinterLogin = 10003,
    }
}
