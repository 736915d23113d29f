using GalbeNex.Business.DalModels;
using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// 文档分页参数模型
    /// </summary>
    public class DocumentPageParamDalMode : PageDataParamDalModel
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int? UserId { get; set; }
        /// <summary>
        /// 文档状态
        /// </summary>
        public int? DocumentStatus { get; set; }
        /// <summary>
        /// 作业类型
        /// </summary>
        public int? JobType { get; set; }
        /// <summary>
        /// 输出颜色(1,单色，2，彩色)
        /// </summary>
        public int? ColorType { get; set; }
        /// <summary>
        /// 单双面(1,单面，2，双面)
        /// </summary>
        public int? SimpleDuplexType { get; set; }
        /// <summary>
        /// 提交开始日期
        /// </summary>
        public DateTime? SubmitBeginDate { get; set; }

        /// <summary>
        /// 提交结束日期
        /// </summary>
        public DateTime? SubmitEndDate { get; set; }
        /// <summary>
        /// 部门ID
        /// </summary>
        public int? DepartmentId { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 文档编号
        /// </summary>
        public string DocNo { get; set; }
        /// <summary>
        /// 文档名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserAccount { get; set; }
        /// <summary>
        /// 打印纸型
        /// </summary>
        public string PrintPageSize { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// 审核人ID
        /// </summary>
        public int? ApprovalUserId { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        public int? ApprovalStatus { get; set; }


        /// <summary>
        /// IsAdmin is a plain bool, so it is false unless it is set. Every other filter in this
        /// class is a nullable value or a string and can be left null. ColorType and
        /// SimpleDuplexType use the same 1 and 2 codes as DocumentDalModel, and PrintPageSize
        /// filters on what that model calls PageSize.
        /// </summary>
        public bool IsAdmin { get; set; }
    }
}
