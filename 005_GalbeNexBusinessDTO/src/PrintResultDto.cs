using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印结果对象
    /// </summary>
    public class PrintResultDto
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 安全级别Id
        /// </summary>
        public int SecuityId { get; set; }
        /// <summary>
        /// Ip地址
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// 计算机名
        /// </summary>
        public string PcName { get; set; }
        /// <summary>
        /// 机器号
        /// </summary>
        public string MAC { get; set; }
        /// <summary>
        /// 文档名
        /// </summary>
        public string DocName { get; set; }
        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 是否成功（0，1）
        /// </summary>
        public int IsSuccess { get; set; }
        /// <summary>
        /// 密级级别
        /// </summary>
        public int FalseLevel { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddDateTime { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 安全级别名称
        /// </summary>
        public string SecuityName { get; set; }
    }
}
