using System;
using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 授权模块数据模型
    /// </summary>
    public class LicenceModel
    {
        /// <summary>
        /// 构造方法，对属性进行初始化
        /// </summary>
        public LicenceModel()
        {
            // Every feature flag starts false and every count at 0, so a licence that has not been
            // read grants nothing. Strings start empty rather than null.
            AdDomain = false;
            Amount = false;
            AuthCode = string.Empty;
            AuthVersion = string.Empty;
            // AuthUserCount 0 here is a default, not a licensed limit. IsReadLic is what tells the
            // two apart.
            AuthUserCount = 0;
            AuthUserName = string.Empty;
            Charge = false;
            Company = string.Empty;
            CompanyMail = string.Empty;
            CompanyTel = string.Empty;
            CompanyUrl = string.Empty;
            CopyScanOCR = false;
            FullTextSearch = false;
            // Local time one day before construction. For example, a model built at 10:00 reads
            // 10:00 on the previous day. EndIndate is not set, so it stays DateTime.MinValue and
            // lies before BeginIndate until a licence is read.
            BeginIndate = DateTime.Now.AddDays(-1);
            KeyWordFilter = false;
            // After construction both MfpAuthList and ServiceAuthList are empty with zero
            // capacity, not null, so they can be enumerated at once.
            MfpAuthList = new List<MfpAuthModel>(0);
            NetCardMachineCount = 0;
            OfficeCopy = false;
            PrintApproval = false;
            PrinterCount = 0;
            PrinterMonitor = false;
            ProductName = string.Empty;
            Project = false;
            Quota = false;
            SecretPrint = false;
            ServiceAuthList = new List<ServiceAuthModel>(0);
            SwipingCard = false;
            Watermark = false;
            // Stays false until licence data has been read. This separates the defaults above from
            // a loaded licence.
            IsReadLic = false;
        }

        /// <summary>
        /// 是否已经读取授权文件
        /// </summary>
        public bool IsReadLic { get; set; }

        /// <summary>
        /// 授权编号
        /// </summary>
        public string AuthCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 授权版本
        /// </summary>
        public string AuthVersion { get; set; }

        /// <summary>
        /// 授权给哪家公司
        /// </summary>
        public string AuthUserName { get; set; }

        /// <summary>
        /// 授权用户数
        /// </summary>
        public int AuthUserCount { get; set; }

        /// <summary>
        /// 打印机数量
        /// </summary>
        public int PrinterCount { get; set; }

        /// <summary>
        /// 刷卡
        /// </summary>
        public bool SwipingCard { get; set; }

        /// <summary>
        /// 水印
        /// </summary>
        public bool Watermark { get; set; }

        /// <summary>
        /// 文本检索
        /// </summary>
        public bool FullTextSearch { get; set; }

        /// <summary>
        /// 打印审批
        /// </summary>
        public bool PrintApproval { get; set; }

        /// <summary>
        /// 域同步
        /// </summary>
        public bool AdDomain { get; set; }

        /// <summary>
        /// 关键字过滤
        /// </summary>
        public bool KeyWordFilter { get; set; }

        /// <summary>
        /// 打印机状态监控 （状态监控，打印监控）
        /// </summary>
        public bool PrinterMonitor { get; set; }

        /// <summary>
        /// 办公复印
        /// </summary>
        public bool OfficeCopy { get; set; }

        /// <summary>
        /// 项目管理
        /// </summary>
        public bool Project { get; set; }

        /// <summary>
        /// 机密打印
        /// </summary>
        public bool SecretPrint { get; set; }

        /// <summary>
        /// 余额管理
        /// </summary>
        public bool Amount { get; set; }

        /// <summary>
        /// 计费管理
        /// </summary>
        public bool Charge { get; set; }

        /// <summary>
        /// 定额管理
        /// </summary>
        public bool Quota { get; set; }

        /// <summary>
        /// 智能票据
        /// </summary>
        public bool CopyScanOCR { get; set; }

        /// <summary>
        /// 可安装服务次数
        /// </summary>
        public int NetCardMachineCount { get; set; }

        /// <summary>
        /// 服务级授权集合
        /// </summary>
        public List<ServiceAuthModel> ServiceAuthList { get; set; }
        
        /// <summary>
        /// 品牌授权集合
        /// </summary>
        public List<MfpAuthModel> MfpAuthList { get; set; }

        /// <summary>
        /// 开始有效期时间
        /// </summary>
        public DateTime BeginIndate { get; set; }

        /// <summary>
        /// 结束有效期时间
        /// </summary>
        public DateTime EndIndate { get; set; }

        /// <summary>
        /// 服务提供商
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// 公司主页
        /// </summary>
        public string CompanyUrl { get; set; }

        /// <summary>
        /// 公司邮箱
        /// </summary>
        public string CompanyMail { get; set; }

        /// <summary>
        /// 公司电话
        /// </summary>
        public string CompanyTel { get; set; }
    }
}
