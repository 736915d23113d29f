namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 首页服务器分页参数模型（2016/4/20）
    /// </summary>
    public class ServerInfoPageParamModel:PageDataParamModel
    {
        /// <summary>
        /// 服务器名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 服务器IP地址
        /// </summary>
        public string Address { get; set; } 
    }
}
