/*
 * A plain pair of string Key and Value properties, with no validation.
 */
namespace GalbeNex.DriveServer.ViewModels
{
    /// <summary>
    /// 配置项（License）
    /// </summary>
    public class ConfigureModel
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
