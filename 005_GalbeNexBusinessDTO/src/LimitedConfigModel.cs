namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 限额设置
    /// </summary>
    public class LimitedConfigModel
    {
        /// <summary>
        /// 限额类型：1部门，2用户
        /// </summary>
        public int LimitedType { get; set; }
        /// <summary>
        /// 部门或者用户自增Id
        /// </summary>
        public int OperationId { get; set; }
    }
}
