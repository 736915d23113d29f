namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 接口统一返回结果
    /// <para>Status 为 ResultStatus 的值，Msg 为提示消息，Data 为返回数据</para>
    /// </summary>
    /// <typeparam name="T">返回数据类型</typeparam>
    public class ResultModel<T>
    {
        /// <summary>
        /// 操作结果（ResultStatus 的值）
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 提示消息
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public T Data { get; set; }
    }
}
