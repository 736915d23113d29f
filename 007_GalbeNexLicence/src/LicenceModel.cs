using System;
using System.Collections.Generic;

namespace GalbeNex.Licence
{
    /// <summary>
    /// Licence contents. GetLicence builds it from the decrypted JSON and Test4Lic_PT writes it out
    /// the same way, so renaming or retyping a property changes what existing licence files map
    /// onto.
    /// </summary>
    public class LicenceModel
    {
        /// <summary>
        /// Defaults grant nothing: strings are empty rather than null, counts are zero, features
        /// are off and lists are empty. This is the object GetLicence returns when the file is
        /// missing or unreadable. Company is the only field with a non-empty default. BeginIndate
        /// and EndIndate are not set, so they stay at default(DateTime).
        /// </summary>
        public LicenceModel()
        {
            SerialNumber = string.Empty;
            AuthVersion = string.Empty;
            AdDomain = false;
            Amount = false;
            AuthCode = string.Empty;
            AuthUserCount = 0;
            AuthUserName = string.Empty;
            Charge = false;
            Company = "星海软件有限公司";
            CompanyMail = string.Empty;
            CompanyTel = string.Empty;
            CompanyUrl = string.Empty;
            CopyScanOCR = false;
            FullTextSearch = false;
            KeyWordFilter = false;
            // Zero capacity keeps a fresh object's list non-null without allocating room. A
            // deserialized object may still have whatever the JSON held.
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
            OSVersion = string.Empty;
        }

        /// <summary>
        /// 机器硬件序列号
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// 授权说明 -- 授权的OEM版本；如：冠名版；【不对外开放的描述】
        /// </summary>
        public string OSVersion { get; set; }

        /// <summary>
        /// 授权说明 -- 授权版本描述；如：X-系列企业版
        /// </summary>
        public string AuthVersion { get; set; }

        /// <summary>
        /// 授权码
        /// </summary>
        public string AuthCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 授权用户名
        /// </summary>
        public string AuthUserName { get; set; }

        /// <summary>
        /// 授权人数
        /// </summary>
        public int AuthUserCount { get; set; }

        /// <summary>
        /// 授权打印机数量
        /// </summary>
        public int PrinterCount { get; set; }

        /// <summary>
        /// 刷卡功能 -- IC卡、微信绑卡打印功能
        /// </summary>
        public bool SwipingCard { get; set; }

        /// <summary>
        /// 开启安全水印功能
        /// </summary>
        public bool Watermark { get; set; }

        /// <summary>
        /// 全文检索 -- 文件内容检索
        /// </summary>
        public bool FullTextSearch { get; set; }

        /// <summary>
        /// 打印审批/审核功能
        /// </summary>
        public bool PrintApproval { get; set; }

        /// <summary>
        /// AD域支持开启
        /// </summary>
        public bool AdDomain { get; set; }

        /// <summary>
        /// 开启关键词过滤功能（防止用户通过修改文件名上传含关键词的文件)
        /// </summary>
        public bool KeyWordFilter { get; set; }

        /// <summary>
        /// 打印状态监控记录功能
        /// </summary>
        public bool PrinterMonitor { get; set; }

        /// <summary>
        /// 文档办公金额统计 -- 财务功能管理
        /// </summary>
        public bool OfficeCopy { get; set; }

        /// <summary>
        /// 项目打印 -- 根据文件标签分类项目统计/打印
        /// </summary>
        public bool Project { get; set; }

        /// <summary>
        /// 保密打印
        /// </summary>
        public bool SecretPrint { get; set; }

        /// <summary>
        /// 金额账户 -- 资金充值记录等财务功能管理
        /// </summary>
        public bool Amount { get; set; }

        /// <summary>
        /// 在线充值 -- 用户在线充值
        /// </summary>
        public bool Charge { get; set; }

        /// <summary>
        /// 配额 -- 打印/复印扫描 权限管理配额控制
        /// </summary>
        public bool Quota { get; set; }

        /// <summary>
        /// OCR识别 -- 扫描文档OCR识别转文字
        /// </summary>
        public bool CopyScanOCR { get; set; }

        /// <summary>
        /// 使用网卡打印的台数
        /// </summary>
        public int NetCardMachineCount { get; set; }

        /// <summary>
        /// 授权的打印服务器列表
        /// </summary>
        public List<ServiceAuthModel> ServiceAuthList { get; set; }

        /// <summary>
        /// 授权的多功能机厂家数量列表
        /// </summary>
        public List<MfpAuthModel> MfpAuthList { get; set; }

        /// <summary>
        /// 授权 -- 生效时间；如：2016-10-20 00:00:00
        /// </summary>
        public DateTime BeginIndate { get; set; }

        /// <summary>
        /// 授权 -- 结束时间；如：2016-11-20 23:59:59
        /// </summary>
        public DateTime EndIndate { get; set; }

        /// <summary>
        /// 软件公司名称
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// 软件公司网站
        /// </summary>
        public string CompanyUrl { get; set; }

        /// <summary>
        /// 联系邮箱
        /// </summary>
        public string CompanyMail { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string CompanyTel { get; set; }



    }
}
