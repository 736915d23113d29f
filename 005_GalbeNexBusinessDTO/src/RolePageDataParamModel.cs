namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 角色Page参数模型 2016/3/1
    /// </summary>
    public class RolePageDataParamModel
        :PageDataParamModel
    {
        /// <summary>
        /// 角色类型(1-普通用户,2-审批人,3-管理员,4-系统管理员)
        /// </summary>
        public int? RoleType { get; set; }
        /// <summary>
        /// 角色名称
        /// </summary>
        public string Name { get; set; }
    }
}
