/*
 * Plain data holder for one terminal server: name, IP address, terminal count and brand.
 */
namespace GARVAREN.Entity
{
    /// <summary>
    /// 终端服务
    /// </summary>
    public class S_TerminalServer
    {
        public string Name { get; set; }

        public string ServerIp { get; set; }

        public int TerminalNumber { get; set; }

        public Brand Brand { get; set; }
    }
}
