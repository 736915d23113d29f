namespace GalbeNex.DriveServer.Controllers
{
    /// <summary>
    /// 接口统一返回结果：Status 为 ResultStatus 的值，Msg 为提示消息，Data 为返回数据
    /// </summary>
    public class ResultModel<T>
    {
        public int Status { get; set; }

        public string Msg { get; set; }

        public T Data { get; set; }
    }
}
