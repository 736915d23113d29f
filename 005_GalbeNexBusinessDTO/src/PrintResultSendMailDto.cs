using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印结果邮件对象
    /// </summary>
    public class PrintResultSendMailDto
    {
        /// <summary>
        /// 文档名
        /// </summary>
        public string DocName { get; set; }
        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddDateTime { get; set; }
        /// <summary>
        /// Ip地址
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// 安全级别名称
        /// </summary>
        public string SecuityName { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Eamil { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
    }
}
