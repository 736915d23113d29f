/*
 * Server feature settings held as ints: keywords, file search, project, watermark, output mode,
 * reason input, and both auth types. The property names mix lower and upper case.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 服务器功能信息
    /// </summary>
    public class ServerInfoModel
    {
        public int keyWords { get; set; }

        public int fileSearch { get; set; }

        public int project { get; set; }

        public int IsWatermark { get; set; }

        public int outputMode { get; set; }

        public int inputReason { get; set; }

        public int authType { get; set; }

        public int localAuthType { get; set; }
    }
}
