using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 波测试单元对象
    /// </summary>
    public class PrintResultPageparamDto : PageDataParamModel
    {
        /// <summary>
        /// 登录名
        /// </summary>
        public string Account { get; set; } 
        /// <summary>
        /// Ip地址
        /// </summary>
        public string Ip { get; set; } 
        /// <summary>
        /// Computer name filter. IsSuccess and SecuityId are plain ints, so they always hold a
        /// value and are 0 when unset. Only the time bounds are nullable, and the end bound is
        /// spelled EndDataTime.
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
        /// 部门
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 是否成功（0，1）
        /// </summary>
        public int IsSuccess { get; set; }
        /// <summary>
        /// 安全级别Id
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
