namespace Afx.Zb.Common
{
    /// <summary>
    /// A server reply: Status (1 = OK, see Qualetia.Client.Common.ResultStatus), Msg and Data.
    /// </summary>
    public class ResultModel<T>
    {
        public int Status { get; set; }

        public string Msg { get; set; }

        public T Data { get; set; }
    }
}
