namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 密级关系
    /// </summary>
    public class SecurityRelationGetDto
    {
        /// <summary>
        /// 安全级别Id
        /// </summary>
        public int SecuritylevelId { get; set; }
        /// <summary>
        /// 安全级别名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 密级级别
        /// </summary>
        public int FalseLevel { get; set; }
    }
}
