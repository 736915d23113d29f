namespace GalbeNex.Licence
{
    /// <summary>
    /// 授权的打印服务器列表
    /// </summary>
    public class ServiceAuthModel
    {
        /// <summary>
        /// 服务类型
        /// </summary>
        public int ServiceType { get; set; }
        /// <summary>
        /// 在类型 的授权数量
        /// </summary>
        public int Count { get; set; }

    }
}
