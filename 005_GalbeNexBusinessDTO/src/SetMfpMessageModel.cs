namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 控制服务向打印服务MFP交互的数据实体
    /// </summary>
    public class SetMfpMessageModel
    {
        /// <summary>
        /// 操作结果
        /// </summary>
        public bool Result { get; set; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string Msg { get; set; } 
    }
}
