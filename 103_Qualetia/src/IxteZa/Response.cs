namespace IxteZa
{
    /// <summary>
    /// A reply of the DriveClient API: Status "1" is success.
    /// </summary>
    public class Response<T>
    {
        public string Status { get; set; }

        public string Msg { get; set; }

        public T Data { get; set; }
    }
}
