using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印故障单元对象
    /// </summary>
    public class PrintResultSendMailPageparamDto : PageDataParamModel
    {
        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }
        /// <summary>
        /// 文档名
        /// </summary>
        public string DocName { get; set; }
        /// <summary>
        /// Ip地址
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 安全Id
        /// </summary>
        public int SecuityId { get; set; } 
        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<System.DateTime> BegDateTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public Nullable<System.DateTime> EndDataTime { get; set; }
    }
}
