namespace GARVAREN.Entity
{
    /// <summary>
    /// Every member has an explicit number, so reordering members keeps each value. Changing a
    /// number changes which member an existing integer converts back to. The numbers run without
    /// gaps from 1 to 43.
    /// </summary>
    public enum GARVARENAuthority
    {
        /// <summary>
        ///商用数
        /// </summary>
        license_no = 1,
        /// <summary>
        /// 邮件数量
        /// </summary>
        mail = 2,
        /// <summary>
        /// 打印数量
        /// </summary>
        printer_num = 3,
        /// <summary>
        /// 用户数量
        /// </summary>
        user_num = 4,
        /// <summary>
        /// 打印服务器数
        /// </summary>
        print_server_num = 5,
        /// <summary>
        /// 有效日期
        /// </summary>
        valid_date = 6,
        /// <summary>
        /// 是否启用许可证管理
        /// </summary>
        license_user = 7,
        /// <summary>
        /// 计费展示
        /// </summary>
        billing = 8,
        /// <summary>
        /// 是否启用文件查询
        /// </summary>
        file_search = 9,
        /// <summary>
        /// 是否开启内容分析
        /// </summary>
        content_analy = 10,
        /// <summary>
        /// 是否启用单位签名
        /// </summary>
        sign = 11,
        /// <summary>
        /// 是否支持打印机厂商
        /// </summary>
        manufacturer = 12,
        /// <summary>
        /// 单位标签
        /// </summary>
        web_site = 13,
        /// <summary>
        /// 输出任务管理
        /// </summary>
        dispatch = 14,
        /// <summary>
        /// 版本说明
        /// </summary>
        version = 15,
        /// <summary>
        /// 读卡器管理
        /// </summary>
        card_reader = 16,
        /// <summary>
        /// 加密输出
        /// </summary>
        secret_print = 17,
        /// <summary>
        /// 水印设置
        /// </summary>
        watermark = 18,
        /// <summary>
        /// 防拷贝
        /// </summary>
        hide_watermark = 19,
        /// <summary>
        /// 监控打印机
        /// </summary>
        monitor_printer = 20,
        /// <summary>
        /// 域同步
        /// </summary>
        domain_synchro = 21,
        /// <summary>
        /// 申请审批
        /// </summary>
        approve = 22,
        /// <summary>
        /// 打印文件捕获
        /// </summary>
        capture_print_file = 23,
        /// <summary>
        /// 打印备份
        /// </summary>
        retain_print_file = 24,
        /// <summary>
        /// 扫描管理
        /// </summary>
        scan_manage = 25,
        /// <summary>
        /// 复印管理
        /// </summary>
        copy_manage = 26,
        /// <summary>
        /// 分部
        /// </summary>
        mapper = 27,
        /// <summary>
        /// 内容关键字
        /// </summary>
        keywords = 28,
        /// <summary>
        /// 彩色数量
        /// </summary>
        color_Num_Time = 29,
        /// <summary>
        /// 项目管理
        /// </summary>
        project_management = 30,
        /// <summary>
        /// The manufacturer members from 32 to 41 do not share numbers with PrinterBrand. From
        /// DradeVio to Epson the value here is the PrinterBrand value plus 31, e.g. Canon 37 =
        /// 6 + 31. Lenovo breaks this (40 here, 10 there), and Kyocera has no PrinterBrand member.
        /// </summary>
        Recharge = 31,
        DradeVio = 32,
        Samsung = 33,
        Ralvirix = 34,
        HP = 35,
        FujiXerox = 36,
        Canon = 37,
        Sharp = 38,
        Epson = 39,
        Lenovo = 40,//联想打印机
        Kyocera = 41,
        /// <summary>
        /// 授权到期天数
        /// </summary>
        AuthorizationDayNumber = 42,
        /// <summary>
        /// 产品名称
        /// </summary>
        ProductName=43,
    }
}
