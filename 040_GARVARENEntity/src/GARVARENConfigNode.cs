namespace GARVAREN.Entity
{
    /// <summary>
    /// The numbers are explicit but not contiguous. 41 and 69 through 72 are unused, so looping
    /// from 1 to 89 reaches values that name no member, and Enum.IsDefined returns false for them.
    /// Many members share a name with GARVARENAuthority but not a number: content_analy is 8 here and 10
    /// there, billing is 25 here and 8 there, watermark is 42 here and 18 there. A cast from one
    /// enum to the other therefore lands on a different setting, while matching by name, for
    /// example with Enum.Parse, keeps the pairing. Several summaries repeat the same text:
    /// domain_password and email_password share one, and the transparency and layer-position
    /// entries appear once for text and once for image watermarks. Only the member name tells these
    /// apart.
    /// </summary>
    public enum GARVARENConfigNode
    {
        /// <summary>
        /// 备份时间间隔
        /// </summary>
        backup_interval = 1,
        /// <summary>
        /// 服务器根目录
        /// </summary>
        server_url = 2,
        /// <summary>
        /// PDF文件存放路径
        /// </summary>
        pdf_location = 3,
        /// <summary>
        /// 打印文件监控
        /// </summary>
        capture_print_file = 4,
        /// <summary>
        /// 备份文件存放路径
        /// </summary>
        org_location = 5,
        /// <summary>
        /// 监控打印机动作
        /// </summary>
        monitor_print_action = 6,
        /// <summary>
        /// 打印文件备份
        /// </summary>
        retain_print_file = 7,
        /// <summary>
        /// 打印内容分析
        /// </summary>
        content_analy = 8,
        /// <summary>
        /// 内容查询
        /// </summary>
        file_search = 9,
        /// <summary>
        /// 账户名类型
        /// </summary>
        account_type = 10,
        /// <summary>
        /// 门户网站服务器地址
        /// </summary>
        print_web_site = 11,
        /// <summary>
        /// 申请审批
        /// </summary>
        approve = 12,
        /// <summary>
        /// 审批人
        /// </summary>
        approve_personnel = 13,
        /// <summary>
        /// 最高次数
        /// </summary>
        approve_maxhour = 14,
        /// <summary>
        ///默认规则 
        /// </summary>
        default_rule = 15,
        /// <summary>
        /// 输入原因
        /// </summary>
        input_reason = 16,
        /// <summary>
        /// 输出任务管理
        /// </summary>
        dispatch = 17,
        /// <summary>
        /// 读卡器开关
        /// </summary>
        card_reader = 18,
        /// <summary>
        /// 读卡器端口
        /// </summary>
        card_port = 19,
        /// <summary>
        /// 波特率
        /// </summary>
        card_protocol = 20,
        /// <summary>
        /// 输出模式
        /// </summary>
        output_mode = 21,
        /// <summary>
        /// 彩色默认授权
        /// </summary>
        default_color_auth = 22,
        /// <summary>
        /// 分部开关
        /// </summary>
        mapper = 23,
        /// <summary>
        /// 加密输出
        /// </summary>
        secret_print = 24,
        /// <summary>
        /// 计费模式开关
        /// </summary>
        billing = 25,
        /// <summary>
        /// 授权额度
        /// </summary>
        account_quota = 26,
        /// <summary>
        /// 域同步
        /// </summary>
        domain_synchro = 27,
        /// <summary>
        /// 域用户名
        /// </summary>
        domain_username = 28,
        /// <summary>
        /// 密码
        /// </summary>
        domain_password = 29,
        /// <summary>
        /// 域同步时间
        /// </summary>
        domain_synchro_time = 30,
        /// <summary>
        /// SMTP服务器
        /// </summary>
        email_server = 31,
        /// <summary>
        /// 用户名
        /// </summary>
        email_user = 32,
        /// <summary>
        /// 端口
        /// </summary>
        email_port = 33,
        /// <summary>
        /// 加密连接
        /// </summary>
        email_ssl = 34,
        /// <summary>
        /// 密码
        /// </summary>
        email_password = 35,
        /// <summary>
        /// 监控打印机
        /// </summary>
        monitor_printer = 36,
        /// <summary>
        /// 卡片标识接口地址
        /// </summary>
        print_device_monitor_card = 37,
        /// <summary>
        /// 邮件监控打印机状态
        /// </summary>
        print_device_monitor_mail_receive = 38,
        /// <summary>
        /// 监控打印机的网页密码
        /// </summary>
        print_device_monitor_password = 39,
        /// <summary>
        /// 设备监控打印机网址
        /// </summary>
        print_device_monitor_printer = 40,
        /// <summary>
        /// 水印开关
        /// </summary>
        watermark = 42,
        /// <summary>
        /// 水印图片
        /// </summary>
        watermarkImage = 43,
        /// <summary>
        /// 对角线方向
        /// </summary>
        watermark_direction = 44,
        /// <summary>
        /// 字体大小
        /// </summary>
        watermark_size = 45,
        /// <summary>
        /// 水印内容
        /// </summary>
        watermark_content = 46,
        /// <summary>
        /// 图层位置
        /// </summary>
        watermark_top = 47,
        /// <summary>
        /// 透明度
        /// </summary>
        watermark_transparency = 48,
        /// <summary>
        /// X轴
        /// </summary>
        watermark_x = 49,
        /// <summary>
        /// Y轴
        /// </summary>
        watermark_y = 50,
        /// <summary>
        /// 水印图片-X轴
        /// </summary>
        watermarkImage_x = 51,
        /// <summary>
        /// 水印图片-Y轴
        /// </summary>
        watermarkImage_y = 52,
        /// <summary>
        /// 缩放比例
        /// </summary>
        watermarkImage_ScalePercent = 53,
        /// <summary>
        /// 透明度
        /// </summary>
        watermarkImage_TransParency = 54,
        /// <summary>
        /// 方向
        /// </summary>
        watermarkImage_Direction = 55,
        /// <summary>
        /// 图层位置
        /// </summary>
        watermarkImage_Top = 56,
        /// <summary>
        /// 防拷贝
        /// </summary>
        hide_watermark = 57,
        /// <summary>
        /// 单位签名
        /// </summary>
        sign = 58,
        /// <summary>
        /// 强制签名
        /// </summary>
        sign_force = 59,
        /// <summary>
        /// 备用打印服务器IP
        /// </summary>
        backup_printserver_ip = 60,
        /// <summary>
        /// 备用业务服务器IP
        /// </summary>
        backup_bizserver_ip = 61,
        /// <summary>
        /// 全局打印服务器
        /// </summary>
        global_server = 62,
        /// <summary>
        /// 密级约束
        /// </summary>
        hide_watermark_secret = 63,
        /// <summary>
        /// 业务服务器IP
        /// </summary>
        bizserver_ip = 64,
        /// <summary>
        /// 数据库大小
        /// </summary>
        DataBaseSizeRemind = 65,
        /// <summary>
        /// 服务器管理员密码
        /// </summary>
        ServerAdminPassWord = 66,
        /// <summary>
        /// 数据库临界值1
        /// </summary>
        DataBaseCriticalOne = 67,
        /// <summary>
        /// 数据库临界值2
        /// </summary>
        DataBaseCriticalTwo = 68,
        /// <summary>
        /// 彩色数量统计
        /// </summary>
        color_Num_Time = 73,
        /// <summary>
        /// 水印图片版本
        /// </summary>
        watermarkImageVersion = 74,
        /// <summary>
        /// 审批管理员邮箱
        /// </summary>
        approveEmailAddress = 75,
        /// <summary>
        /// 本地登陆账户是否和客服端账户保持一致
        /// </summary>
        AuthIsPassword = 76,
        /// <summary>
        /// 本地登陆账户唯一识别类型
        /// </summary>
        LocalAuthType = 77,
        /// <summary>
        /// 验证类型
        /// </summary>
        AuthType = 78,
        /// <summary>
        /// 是否自动添加账户
        /// </summary>
        AutoAddUser = 79,
        /// <summary>
        /// 本地登陆验证
        /// </summary>
        LocalSystemAuth = 80,
        /// <summary>
        /// 域用户查询卡号字段
        /// </summary>
        DomainSysCardField = 81,
        /// <summary>
        /// 发件邮箱
        /// </summary>
        LoingEmailUserName = 82,
        /// <summary>
        /// 授权到期提醒设定
        /// </summary>
        LicensingNoticeTime = 83,
        /// <summary>
        /// 打印机监控次数
        /// </summary>
        LogMonitorTime = 84,
        /// <summary>
        /// 授权过期通知邮箱
        /// </summary>
        AdminEmail = 85,
        /// <summary>
        /// 域同步信息
        /// </summary>
        DomainSynchroInfo = 86,
        /// <summary>
        /// 任务超时时间
        /// </summary>
        JobTimeoutTime = 87,
		/// <summary>
        /// 文字水印的位置
        /// </summary>
        WatermarkPostion = 88,
        /// <summary>
        /// 图片水印的位置
        /// </summary>
        WatermarkImagePostion = 89,
    }
}
