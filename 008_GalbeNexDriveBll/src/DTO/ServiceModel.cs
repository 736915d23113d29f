/*
 * A print service entry: Id, Name, MachineName, IpAddress, and Port as an int.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 打印服务
    /// </summary>
    public class ServiceModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string MachineName { get; set; }

        public string IpAddress { get; set; }

        public int Port { get; set; }
    }
}
