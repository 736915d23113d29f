/*
 * Result of a print permission check. Property names are lower case. quota is a string, amount is
 * a double and deductionsResults is a string.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 打印权限结果
    /// </summary>
    public class PrintAuthModel
    {
        public string printWebSite { get; set; }

        public int colorAuth { get; set; }

        public int printType { get; set; }

        public string quota { get; set; }

        public double amount { get; set; }

        public string deductionsResults { get; set; }
    }
}
